/*
 * Static helpers shared by the forms. SetFont and SetColor show a picker, apply the choice to a
 * control, and save it under a given section and key of config.ini in the startup folder.
 * ChangePhoto stores a chosen image file as bytes in the 照片 column of one table row, then calls
 * SetPhoto, which reads that column back and makes it the control's background. setFormImage wraps
 * ChangePhoto for one registered edition name with a use counter kept encrypted in the current
 * user's registry. Bool_Dec is a KeyPress filter for numeric text boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using Paway.Windows.Forms;
using MyProject;

namespace Evaluation_system_of_judges
{
    class Class_Function
    {
        //隐藏和打开程序 
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(int hwnd, int nCmdShow);

        /// <summary>
        /// Win32 imports that take handles as int: FindWindow returns the handle of a top-level
        /// window found by class name or title, and ShowWindow applies one of the commands below to
        /// it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Standard ShowWindow command values: 0 hides the window and 9 restores it from minimized
        /// or maximized.
        /// </summary>
        const int SW_HIDE = 0;
        const int SW_RESTORE = 9;

        /// <summary>
        /// Nothing is written if the dialog is cancelled.
        /// </summary>
        public static void SetFont(string str_section,string str_key,Control control)
        {
            // A new Ini over the startup folder's config.ini is built on each call, and the font
            // is applied to the control before it is saved.
            Ini ini = new Ini(Application.StartupPath + "/config.ini");
            FontDialog dlg = new FontDialog();//实例化字体对话框类的一个新实例
            if (dlg.ShowDialog() != DialogResult.Cancel)
            {
                //将字体设置为对话框当前采样的字体
                control.Font = dlg.Font;
                FontConverter fontConvert = new FontConverter();
                // The invariant form reads back the same under any culture, so the stored string
                // can later be converted back to a Font.
                string str_font = fontConvert.ConvertToInvariantString(dlg.Font);
                

                ini.WriteValue(str_section,str_key, str_font);
            }

        }

        //设置字颜色
        public static void SetColor(string str_section,string str_key,Control control)
        {
            Ini ini = new Ini(Application.StartupPath + "/config.ini");

            ColorDialog dlg = new ColorDialog();//实例化颜色对话框类的一个新实例
            //如果用户的选择是在有效范围内
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                control.ForeColor = dlg.Color;
                ColorConverter colorConvert = new ColorConverter();
                // Like the font, the color is stored in invariant form so a later conversion back
                // is independent of culture.
                string str_color = colorConvert.ConvertToInvariantString(dlg.Color);

                ini.WriteValue(str_section, str_key, str_color);
            }
        }

        public static Form1 Frm_score;
        public static string str_format;

        //修改背景图片 
        public static void setFormImage(Form frm,string str_id,string str_keyword)
        {
            // The per-user subkey is opened writable, and created if absent, before the edition
            // check, so every call creates it.
            Microsoft.Win32.RegistryKey retkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey("Baidu").CreateSubKey("BDLOG").CreateSubKey("meplugin");

            MyProject.MyModule my = new MyProject.MyModule();


            // The gate applies only when the module reports a registered copy whose edition name
            // equals this exact string; any other copy goes straight to ChangePhoto.
            if (MyProject.MyModule.boolreg && MyProject.MyModule.SoftName=="笃行评委评分系统精简版")
            {
                try
                {
                    // The value is read with an empty default, so a missing or blank entry ends
                    // the method with a message before any file picker opens.
                    string str_descrypt = retkey.GetValue(str_keyword, "").ToString().Trim();
                    if (!string.IsNullOrEmpty(str_descrypt))
                    {
                        str_descrypt = my.Decrypt(str_descrypt);
                    }
                    else
                    {
                        Frm_msg.show("提示！", "精简版用户只能修改2次背景图片！验证信息不存在！", 1);
                        return;
                    }

                    // Only two decrypted markers are accepted, meaning 0 or 1 earlier changes; the
                    // user must confirm with that count shown, and a refusal returns with nothing
                    // changed. Any other value, including the third marker written below, ends the
                    // method.
                    if (str_descrypt == "0zero令" || str_descrypt == "一one1就")
                    {
                        string str_num = "";
                        if (str_descrypt == "0zero令")
                        {
                            str_num = "0";
                        }
                        if (str_descrypt == "一one1就")
                        {
                            str_num = "1";
                        }
                        if (!Frm_msg.show("提示！", "精简版用户只能修改2次背景图片！您已修改了" + str_num + "次！您确定要修改背景图片吗？", 2))
                        {
                            return;
                        }
                    }
                    else
                    {
                        Frm_msg.show("提示！", "精简版用户只能修改2次背景图片！如需继续使用，请购买通用版！", 1);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    Frm_msg.show("提示！", ex.Message + "精简版用户没有权限！", 1);
                }
                                                            

            }
                // The photo goes to the fixed table 系统设置, keyed by the caller's id.
                ChangePhoto(frm, str_id, "系统设置");

            // After ChangePhoto returns, the marker moves one step: first to second, second to
            // third. Here GetValue has no default, so a missing value makes ToString throw, and
            // the catch reports it.
            if (MyProject.MyModule.boolreg && MyProject.MyModule.SoftName == "笃行评委评分系统精简版")
            {
                try
                {
                    string str_descrypt = retkey.GetValue(str_keyword).ToString().Trim();
                    str_descrypt = my.Decrypt(str_descrypt);
                    if (str_descrypt == "0zero令")
                    {
                        retkey.SetValue(str_keyword, my.Encrypt("一one1就"));
                    }

                    if (str_descrypt == "一one1就")
                    {
                        retkey.SetValue(str_keyword, my.Encrypt("二two2遥"));
                    }


                }
                catch (Exception ex)
                {
                    Frm_msg.show("提示！",ex.Message + "请不要随意修改注册表信息！", 1);
                }
            }
                
        }

        /// <summary>
        /// 设置背景图片
        /// </summary>
        /// <param name="control">Form对象</param>
        /// <param name="str_id">ID</param>
        public static void ChangePhoto(Control control, string str_id,string str_table)
        {
               try
            {
                OpenFileDialog file = new OpenFileDialog();
                file.Filter = "图像文件(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
                file.FileName = "*.*";
                file.RestoreDirectory = true;
                if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The table name is placed in the SQL text, so the table must have 照片 and id
                    // columns.
                    string updateSql = "update " + str_table + " set 照片=? where id=?";
                    OleDbConnection myconn = MyProject.MyModule.getcon();
                    OleDbCommand mycomm = new OleDbCommand(updateSql, myconn);
                    FileStream fs = new FileStream(file.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    //读取指定路径下图片转换为二进制流          
                    byte[] b = br.ReadBytes((int)fs.Length);
                    br.Close(); fs.Close(); fs.Dispose();

                    // OLE DB binds ? placeholders by position, not by name, so these two
                    // parameters must stay in the order image bytes, then id.
                    mycomm.Parameters.AddWithValue("?", b);
                    // A non-numeric id makes int.Parse throw; the catch below turns that into a
                    // failure message.
                    mycomm.Parameters.AddWithValue("?", int.Parse(str_id));
                    mycomm.ExecuteNonQuery();
                    // The connection is closed before SetPhoto, which reads through
                    // MyModule.getDataTable.
                    MyProject.MyModule.con_close();
                    SetPhoto(control, str_id,str_table);
                }


            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + "更换照片失败!", "提示！");
            }
            finally
            {
                // Also after a failure, so the shared connection is not left open.
                MyProject.MyModule.con_close();
            }


        }


        /// <summary>
        /// Loads the 照片 bytes of the row with the given id and shows them as the control's
        /// background. It returns false when no row matches or the column is NULL, and leaves the
        /// current background as it was. It has no catch, so a non-numeric id or bytes that are not
        /// an image throw to the caller.
        /// </summary>
        public static bool SetPhoto(Control control, string str_id, string str_table)
        {
            MyProject.MyModule my = new MyProject.MyModule();

            DataTable dt = my.getDataTable("select 照片 from " + str_table + " where id=" + int.Parse(str_id));
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["照片"] == DBNull.Value)
                {
                    return false;
                }
                byte[] img = (byte[])dt.Rows[0]["照片"];
                // The stream is left open because GDI+ needs an Image's source stream for as long
                // as the image is used.
                MemoryStream mm = new MemoryStream(img);
                control.BackgroundImage = System.Drawing.Image.FromStream(mm);
                return true;
            }
            else
            {
                return false;
            }
        }

             //数据库和状态栏的算术规则
        public static int int_guize = 0;

        /// <summary>
        /// Setting Handled drops the key. Digits (codes 48–57), backspace (8) and '.' pass this
        /// first test, and every other key is dropped.
        /// </summary>
        public static void Bool_Dec(TextBox tb_score,KeyPressEventArgs e)
        {
            if (e.KeyChar<48 || e.KeyChar>57)
            {
                if (e.KeyChar!=8 && e.KeyChar!='.')
                {
                    e.Handled = true; //说明按键是非法的 
                    
                }

            }

            // A dot is refused as the first character. Otherwise the current text and the text
            // with the dot appended are both parsed; the dot is refused only when the current text
            // parses and the appended one does not, e.g. '1.5' becoming '1.5.'.
            if (e.KeyChar=='.')
            {
                if (tb_score.Text.Length <= 0)
                {
                    e.Handled = true;
                    return;
                }

                float datafloat;
                bool bool_data = false;
                bool bool_float = false;
                bool_data = float.TryParse(tb_score.Text, out datafloat);
            
                bool_float = float.TryParse(tb_score.Text + e.KeyChar.ToString(), out datafloat);
                if (!bool_float)
                {
                    if (bool_data==true)
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                }
            }

        }
    }
}
