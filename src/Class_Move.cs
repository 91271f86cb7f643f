/*
 * Lets the user move and resize a control with the left mouse button at run time, and saves its
 * layout to config.ini. The public handlers go on one control's MouseDown, MouseMove and
 * MouseLeave events. While no button is held, MouseMove classifies the pointer as over an edge, a
 * corner or the interior, stores that mode and sets the form's cursor. MouseDown records the press
 * point, and MouseMove with the left button then applies the stored mode. MouseLeave resets the
 * mode, clamps the control to non-negative coordinates and writes its bounds.
 */
using System;
using MyProject;
using System.Windows.Forms;
using System.Drawing;

namespace Evaluation_system_of_judges
{
   internal class Class_Move
    {
         /// <summary>
         /// Zone under the pointer that decides what a left-button drag does: MouseDrag moves the
         /// control, MouseSizeNone does nothing, and the rest resize from that edge or corner.
         /// </summary>
         enum EnumMousePointPosition
        {
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            MouseDrag
        }

        /// <summary>
        /// Width in pixels of the strip along each edge; inside it the pointer resizes, and farther
        /// in it moves the control.
        /// </summary>
        private const int Band = 5;//移动窗体时的鼠标应该靠近窗体边缘的距离
        /// <summary>
        /// Lower limits enforced after every resize step.
        /// </summary>
        private const int MinWidth = 10, MinHeight = 10;//最小宽度与最小高度

        private Form form;
        MyProject.Ini ini;
        /// <summary>
        /// Recomputed only while no button is held, so it stays fixed for the whole drag.
        /// </summary>
        private  EnumMousePointPosition m_MousePointPosition;//表示枚举类型的变量
        /// <summary>
        /// p stays at the press point and serves edges whose movement also shifts the control's
        /// origin. p1 advances on each move and serves right and bottom edges, where the origin
        /// stays put.
        /// </summary>
        private Point p, p1;//p为鼠标的当前位置，p1为上一个位置

        public Class_Move(Form frm){
            this.form = frm;
            // One Ini per instance, reused by every MouseLeave.
            ini = new MyProject.Ini(Application.StartupPath + "/config.ini");
        }

        public void MyMouseDown(object sender, MouseEventArgs e)
        {
            // Other buttons leave both points unchanged.
            if (e.Button == MouseButtons.Left)
            {
                //手动调整窗体大小的思路就是在调整时重新设置窗体的宽和高。 
 
                //保存调整前的窗体信息 
                p.X = e.X; p.Y = e.Y;//保存按下鼠标时鼠标位置信息 
                p1.X = e.X; p1.Y = e.Y; 
             
            } 
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MyMouseLeave(object sender, EventArgs e)
        {
            m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
            form.Cursor = Cursors.Arrow;
            Control control = sender as Control;
            string left, top;
            // Negative positions are set to 0 on the control itself before saving, so a control
            // dragged past the left or top edge returns into view.
            if (control.Left >= 0)
            {
                Point point = control.Location;
                left = point.X.ToString();
            }
            else
            {
                left = "0";
                control.Left = 0;
            }
            if (control.Top >=0)
            {
                Point point = control.Location;
                top = point.Y.ToString();
            }
            else
            {
                top = "0";
                control.Top = 0;
            }

            // Chosen by runtime type name. Labels and picture boxes get an INI section named by
            // their Tag, so Tag must be set or ToString throws.
            if (control.GetType().Name == "Control_Biaoqian" || control.GetType().Name == "PictureBox")
            {
                ini.WriteValue(control.Tag.ToString(), "left", left);
                ini.WriteValue(control.Tag.ToString(), "top", top);
                ini.WriteValue(control.Tag.ToString(), "width", control.Width.ToString());
                ini.WriteValue(control.Tag.ToString(), "height", control.Height.ToString());
            }
            // Judge controls share the 评委 section: position keys end with the Tag, while width and
            // height are single keys, so all judge controls share one saved size. Location already
            // reflects the clamp above.
            if (control.GetType().Name == "Control_Pw")
            {
                ini.WriteValue("评委", "left" + control.Tag, control.Location.X.ToString());
                ini.WriteValue("评委", "top" + control.Tag, control.Location.Y.ToString());
                ini.WriteValue("评委", "width" , control.Width.ToString());
                ini.WriteValue("评委", "height" , control.Height.ToString());
            }

            

        }




        /// <summary>
        /// Classifies a point against a control of the given size, first by column and then by row.
        /// With size 100×50 and Band 5: (2,2) is TopLeft; (97,25) is Right, since 97 &gt; 95 and 25
        /// lies between 5 and 45; and (50,25) is Drag.
        /// </summary>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {
                if (e.X < Band)
                {
                    if (e.Y < Band)
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    else if (e.Y > -Band + size.Height)
                        return EnumMousePointPosition.MouseSizeBottomLeft;
                    else
                        return EnumMousePointPosition.MouseSizeLeft;
                }
                else if (e.X > -Band + size.Width)
                {
                    if (e.Y < Band)
                        return EnumMousePointPosition.MouseSizeTopRight;
                    else if (e.Y > -Band + size.Height)
                        return EnumMousePointPosition.MouseSizeBottomRight;
                    else
                        return EnumMousePointPosition.MouseSizeRight;
                }
                else
                {
                    if (e.Y < Band)
                        return EnumMousePointPosition.MouseSizeTop;
                    else if (e.Y > -Band + size.Height)
                        return EnumMousePointPosition.MouseSizeBottom;
                    else
                        return EnumMousePointPosition.MouseDrag;
                }
            }
            else
                return EnumMousePointPosition.MouseSizeNone;
        }

        public void MyMouseMove(object sender, MouseEventArgs e) 
        {
            Control control = sender as Control;
            // With the left button held, the mode chosen while hovering is applied; otherwise the
            // mode and cursor are recomputed.
            if (e.Button == MouseButtons.Left)
            {
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        break;
                    // Moving the control moves its coordinate space too, so the offset from p is
                    // the step since the last event, and adding it keeps the press point under the
                    // pointer.
                    case EnumMousePointPosition.MouseDrag:
                        control.Left += e.X - p.X;
                        control.Top += e.Y - p.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        // The origin stays put here, so e.Y grows from the press; subtracting p1
                        // and then advancing it adds only the step since the last event.
                        control.Height += (e.Y - p1.Y);
                        p1.X = e.X; p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        control.Width += (e.X - p1.X);
                        control.Height += (e.Y - p1.Y);
                        p1.X = e.X; p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        control.Width += (e.X - p1.X);
                        p1.X = e.X; p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        // The top edge moves the origin, so the offset from p is per step, and
                        // Height shrinks by what Top gains, which keeps the bottom edge in place.
                        control.Top += (e.Y - p.Y);
                        control.Height -= (e.Y - p.Y);
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        control.Left += (e.X - p.X);
                        control.Width -= (e.X - p.X);
                        break;
                    // Mixed corners combine both rules: a moving left or top edge uses p, and a
                    // right or bottom edge uses p1.
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        control.Left += (e.X - p.X);
                        control.Width -= (e.X - p.X);
                        control.Height += (e.Y - p1.Y);
                        p1.X = e.X; p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        control.Top += (e.Y - p.Y);
                        control.Width += (e.X - p1.X);
                        control.Height -= (e.Y - p.Y);
                        p1.X = e.X; p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        {
                            control.Left += (e.X - p.X);
                            control.Top += (e.Y - p.Y);
                            control.Width -= (e.X - p.X);
                            control.Height -= (e.Y - p.Y);
                            break;
                        }
                    default:
                        break;
                }
                // Top or Left has already moved by the time this clamp runs, so at the minimum
                // size the opposite edge shifts instead of the control shrinking further.
                if (control.Width < MinWidth)
                    control.Width = MinWidth;
                if (control.Height < MinHeight)
                {
                    control.Height = MinHeight;
                    return;
                }
            }

            else
            {
                m_MousePointPosition = MousePointPosition(control.Size, e);
                // Edges get the two-way arrow for their axis, corners the matching diagonal, and
                // the interior the four-way move cursor.
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        form.Cursor = Cursors.Arrow;
                        break;                                   //设置鼠标样式 
                    case EnumMousePointPosition.MouseDrag:
                        form.Cursor = Cursors.SizeAll;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        form.Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        form.Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        form.Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        form.Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        form.Cursor = Cursors.SizeNESW;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        form.Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        form.Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        form.Cursor = Cursors.SizeNESW;
                        break;
                    default:
                        break;
                }
            }

        }
    }
}
