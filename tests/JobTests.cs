/*
 * Tests the judges' scoring display end to end through helpers inherited from Display. Each test
 * changes something: database rows through db, start-window controls, config values through ini,
 * menu items, clicks, or key and mouse events. It then reads back control state, config entries
 * and database cells through Cell. Many tests call Reopen after a change, which checks that the
 * change was stored and not only shown. The fixture has five judges and three contestants, with 张伟
 * in name label 1 at the start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    /// <summary>
    /// One test a job.
    /// </summary>
    public class JobTests : Display
    {
        /// <summary>
        /// Looks the total-score label up by control name on every read, so after Reopen it finds
        /// the label on the current display.
        /// </summary>
        Control_Biaoqian Lb_score
        {
            get { return Find<Control_Biaoqian>(display, "Lb_score"); }
        }

        [Fact]
        public void Start_shows_judges_and_first_contestant()
        {
            // Five judge panels sit at a spacing of 140, starting at x 150;
            // Add_judge_after_the_others and Align_puts_judges_in_a_row depend on this spacing.
            Assert.Equal(5, display.list.Count);
            Assert.Equal("3号评委", display.list[2].Lb_Name.Text);
            Assert.Equal(new Point(150, 470), display.list[0].Location);
            Assert.Equal("张伟", display.list1[1].Str_name);
            Assert.Equal(new Rectangle(200, 185, 380, 64), display.list1[1].Bounds);
            Assert.Equal(new Size(135, 174), display.pic_Zp.BackgroundImage.Size);
            Assert.True(display.Lb_max.Visible);
            Assert.True(display.pictureBox1.Visible);
        }

        [Fact]
        public void Rule_and_format_apply_when_the_display_opens()
        {
            // Sets the stored score before reopening, so the display has to format a value it
            // loads.
            db.getsqlcom("update 选手信息 set 得分=7.25 where id=1");
            Find<ComboBox>(start, "cb_guize").SelectedIndex = 2;
            Find<NumericUpDown>(start, "nud_format").Value = 0;
            // The rule and the format are set in the start window, and only Reopen applies them to
            // the display.
            Reopen();
            Assert.Equal(2, Class_Function.int_guize);
            // With format 0, the stored 7.25 shows with no decimals as "7".
            Assert.Equal("7", Lb_score.Str_name);
            // Under rule 2 the highest and lowest score labels are hidden.
            Assert.False(display.Lb_max.Visible);
            Assert.False(display.Lb_min.Visible);
        }

        [Fact]
        public void Paging_wraps_at_both_ends()
        {
            // Traces paging through three contestants: 张伟, next gives 李娜, next gives 王芳, next
            // wraps to 张伟, and up wraps back to 王芳.
            Click(start, "btn_next");
            Assert.Equal("李娜", display.list1[1].Str_name);
            Click(start, "btn_next");
            Click(start, "btn_next");
            Assert.Equal("张伟", display.list1[1].Str_name);
            Click(start, "btn_up");
            Assert.Equal("王芳", display.list1[1].Str_name);
        }

        [Fact]
        public void Score_is_shown_saved_and_reloaded()
        {
            // The fifth box is left blank, so the lowest score shown is "0".
            Score("9", "8", "7", "6", "");
            Assert.Equal("9", display.Lb_max.Str_name);
            Assert.Equal("0", display.Lb_min.Str_name);
            Assert.Equal("8.00", Lb_score.Str_name);
            // The stored score drops the decimals, while the label shows two.
            Assert.Equal("8", Cell("select 得分 from 选手信息 where id=1"));
            Assert.Equal("True", Cell("select 是否选择 from 选手信息 where id=1"));
            Reopen();
            // After Reopen the judge boxes are filled again from the stored row.
            Assert.Equal("9", display.list[0].tb_score.Text);
            Assert.Equal("8.00", Lb_score.Str_name);
        }

        [Fact]
        public void Results_list_scored_contestants_highest_first()
        {
            // Gives the first contestant 5 from every judge and the second 9 from every judge, so
            // the result window should list the second contestant first.
            Score("5", "5", "5", "5", "5");
            Click(start, "btn_next");
            Score("9", "9", "9", "9", "9");
            DataGridView grid = null;
            string first = null;
            // The handler is registered before the click that opens Form2. It reads the grid and
            // closes the window, so the assertions after the click see its values.
            WhenShown<Form2>(f =>
            {
                grid = Find<DataGridView>(f, "dataGridView1");
                first = grid.Rows[0].Cells["数据2"].Value.ToString();
                f.Close();
            });
            Click(start, "btn_result");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("李娜", first);
        }

        [Fact]
        public void Data_labels_chosen_in_the_start_window()
        {
            // Unchecking item 1 writes 是否可见2 at once, because config keys count from 1.
            Find<CheckedListBox>(start, "clb_shuju").SetItemChecked(1, false);
            Assert.Equal("False", ini.ReadValue("数据", "是否可见2"));
            Reopen();
            Assert.False(display.list1[1].Visible);
            Assert.True(display.list1[0].Visible);
        }

        [Fact]
        public void Edit_layout_drags_saves_and_locks()
        {
            // In edit mode the labels turn red.
            Menu(display, "编辑界面ToolStripMenuItem");
            Control_Biaoqian lb = display.list1[0];
            Control_Pw pw = display.list[0];
            Assert.Equal(Color.Red, lb.BackColor);
            foreach (Control control in new Control[] { lb, pw })
            {
                // Each control is hovered, pressed and dragged from (8,8) to (38,28), a move of 30
                // right and 20 down. The label goes from (200,120) to (230,140), and judge 1 from
                // (150,470) to (180,490).
                Mouse(control, "OnMouseMove", MouseButtons.None, 8, 8);
                Mouse(control, "OnMouseDown", MouseButtons.Left, 8, 8);
                Mouse(control, "OnMouseMove", MouseButtons.Left, 38, 28);
                Raise(control, "OnMouseLeave", EventArgs.Empty);
            }
            // Once edit mode is left, the same drag must not move the label, so it stays at
            // (230,140).
            Menu(display, "退出编辑ToolStripMenuItem");
            Mouse(lb, "OnMouseDown", MouseButtons.Left, 8, 8);
            Mouse(lb, "OnMouseMove", MouseButtons.Left, 38, 28);
            Assert.Equal(new Point(230, 140), lb.Location);
            // The new top of judge 1 is saved at once, with keys numbered from 1.
            Assert.Equal("490", ini.ReadValue("评委", "top1"));
            Reopen();
            Assert.Equal(new Point(230, 140), display.list1[0].Location);
            Assert.Equal(new Point(180, 490), display.list[0].Location);
        }

        [Fact]
        public void Add_judge_after_the_others()
        {
            // The new judge goes 140 right of the last one: 150 + 5 × 140 = 850. It gets ID 6 and
            // 序号 6, and its name box opens for typing.
            Menu(display, "添加评委ToolStripMenuItem");
            Control_Pw pw = display.list[5];
            Assert.Equal(new Point(850, 470), pw.Location);
            Assert.Equal(6, pw.ID);
            Assert.Equal("6", Cell("select 序号 from 评委信息 where id=6"));
            Assert.True(pw.tb_name.Visible);
            // Copies the list with ToArray because each delete removes a panel from display.list.
            // With every judge gone, an added judge is the only panel and the only row.
            foreach (Control_Pw judge in display.list.ToArray()) Menu(judge, "删除评委ToolStripMenuItem");
            Menu(display, "添加评委ToolStripMenuItem");
            Assert.Equal(1, display.list.Count);
            Assert.Equal("1", Cell("select count(*) from 评委信息"));
        }

        [Fact]
        public void Align_puts_judges_in_a_row()
        {
            // Aligning spaces the judges 140 apart from the first one, so judge 3 lands at 100 + 2
            // × 140 = 380 on the first one's top of 400.
            display.list[0].Location = new Point(100, 400);
            Menu(display, "对齐ToolStripMenuItem");
            Assert.Equal(new Point(380, 400), display.list[2].Location);
            Assert.Equal("380", ini.ReadValue("评委", "left3"));
            Assert.Equal("400", ini.ReadValue("评委", "top3"));
        }

        [Fact]
        public void Refresh_reads_positions_from_config()
        {
            // The config is written directly and read back only when Refresh runs.
            ini.WriteValue("评委", "left2", "10");
            ini.WriteValue("评委", "top2", "20");
            Menu(display, "刷新ToolStripMenuItem");
            Assert.Equal(new Point(10, 20), display.list[1].Location);
        }

        [Fact]
        public void Judge_photos_hidden_and_remembered()
        {
            // Hiding the photos is remembered across Reopen, and showing them writes 是否可见 as True.
            Menu(display, "隐藏评委照片ToolStripMenuItem");
            Assert.False(Find<PictureBox>(display.list[2], "pic_Zp").Visible);
            Reopen();
            Assert.False(Find<PictureBox>(display.list[2], "pic_Zp").Visible);
            Menu(display, "显示评委照片ToolStripMenuItem");
            Assert.True(Find<PictureBox>(display.list[2], "pic_Zp").Visible);
            Assert.Equal("True", ini.ReadValue("评委", "是否可见"));
        }

        [Fact]
        public void Contestant_photo_hidden_and_shown()
        {
            // Two different items hide the photo: one on the photo's own menu, and
            // 隐藏选手照片ToolStripMenuItem1 on the display's menu.
            Menu(display.pic_Zp, "隐藏选手照片ToolStripMenuItem");
            Assert.False(display.pic_Zp.Visible);
            Reopen();
            Assert.False(display.pic_Zp.Visible);
            Menu(display, "显示选手照片ToolStripMenuItem");
            Reopen();
            Assert.True(display.pic_Zp.Visible);
            Menu(display, "隐藏选手照片ToolStripMenuItem1");
            Assert.Equal("False", ini.ReadValue("选手照片", "是否可见"));
        }

        [Fact]
        public void Background_image_changed()
        {
            // AnswerDialog is called before the menu item that opens the dialog. The size it
            // returns is the size the new image must have.
            Size size = AnswerDialog();
            Menu(display, "更换背景图片ToolStripMenuItem");
            Assert.Equal(size, display.BackgroundImage.Size);
            Reopen();
            Assert.Equal(size, display.BackgroundImage.Size);
        }

        [Fact]
        public void Clear_scores_with_a_message()
        {
            Score("9", "8", "7", "6", "5");
            string msg = null;
            // The confirmation message is captured and dismissed by its OK button, so the menu
            // action can finish.
            WhenShown<Frm_msg>(f =>
            {
                msg = Find<Label>(f, "Lb_msg").Text;
                Click(f, "btn_ok");
            });
            Menu(display, "重置数据库ToolStripMenuItem");
            Assert.Equal("选手得分信息清空完毕！", msg);
            // Clearing sets the score to 0 and empties the judge columns and the shown scores.
            Assert.Equal("0", Cell("select 得分 from 选手信息 where id=1"));
            Assert.Equal("", Cell("select 评委1 from 选手信息 where id=1"));
            Assert.Equal("", Lb_score.Str_name);
            Assert.Equal("", display.list[0].tb_score.Text);
        }

        [Fact]
        public void Judge_photo_changed()
        {
            Size size = AnswerDialog();
            Menu(display.list[1], "更换照片ToolStripMenuItem");
            Reopen();
            Assert.Equal(size, Find<PictureBox>(display.list[1], "pic_Zp").BackgroundImage.Size);
            // Only judge 2's photo changes; judge 1 keeps the default 135×174 image.
            Assert.Equal(new Size(135, 174), Find<PictureBox>(display.list[0], "pic_Zp").BackgroundImage.Size);
        }

        [Fact]
        public void Name_banner_shared_by_all_judges()
        {
            // A banner changed on judge 1 shows on judge 5 after Reopen, so all judges share one
            // banner.
            Size size = AnswerDialog();
            Menu(display.list[0], "更换姓名底图ToolStripMenuItem");
            Assert.Equal(size, display.list[0].panel2.BackgroundImage.Size);
            Reopen();
            Assert.Equal(size, display.list[4].panel2.BackgroundImage.Size);
        }

        [Fact]
        public void Rename_with_enter()
        {
            Control_Pw pw = display.list[0];
            Menu(pw, "重命名ToolStripMenuItem");
            Assert.Equal("1号评委", pw.tb_name.Text);
            pw.tb_name.Text = "王评委";
            // Pressing Enter commits the name: the box hides, and both the label and the 评委信息 row
            // take the new name.
            Raise(pw.tb_name, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.False(pw.tb_name.Visible);
            Assert.Equal("王评委", pw.Lb_Name.Text);
            Assert.Equal("王评委", Cell("select 评委姓名 from 评委信息 where id=1"));
            // Renaming again fills the box with the current name.
            Menu(pw, "重命名ToolStripMenuItem");
            Assert.Equal("王评委", pw.tb_name.Text);
        }

        [Fact]
        public void Fonts_and_colours_saved_and_applied_by_refresh()
        {
            // Each AnswerDialog answers the next dialog, here for colour and then for font.
            AnswerDialog();
            Menu(display.list[0], "设置姓名颜色ToolStripMenuItem");
            AnswerDialog();
            Menu(display.list[0], "设置分数字体ToolStripMenuItem");
            Assert.Equal("Black", ini.ReadValue("评委", "颜色"));
            // Other judges keep their colour until Refresh applies the saved config. The colours
            // are compared by ToArgb because a colour read back from config is not equal to the
            // named Color.Black.
            Assert.Equal(Color.White, display.list[1].Lb_Name.ForeColor);
            Menu(display, "刷新ToolStripMenuItem");
            Assert.Equal(Color.Black.ToArgb(), display.list[1].Lb_Name.ForeColor.ToArgb());
            Assert.Equal(display.list[0].tb_score.Font, display.list[1].tb_score.Font);
        }

        [Fact]
        public void Delete_judge()
        {
            // Deleting removes the panel from the list, from the form and from 评委信息.
            Control_Pw pw = display.list[4];
            Menu(pw, "删除评委ToolStripMenuItem");
            Assert.Equal(4, display.list.Count);
            Assert.False(display.Controls.Contains(pw));
            Assert.Equal("4", Cell("select count(*) from 评委信息"));
        }

        [Fact]
        public void Leaving_a_score_box_copies_the_score()
        {
            display.list[1].tb_score.Text = "7.5";
            Raise(display.list[1].tb_score, "OnLeave", EventArgs.Empty);
            // Leaving a score box copies its value to the matching entry in Frm_score.list.
            Assert.Equal(7.5, Class_Function.Frm_score.list[1].Str_Score);
            // After a delete, display.list[3] still matches Frm_score.list[3], so both lists shift
            // together.
            Menu(display.list[1], "删除评委ToolStripMenuItem");
            display.list[3].tb_score.Text = "6";
            Raise(display.list[3].tb_score, "OnLeave", EventArgs.Empty);
            Assert.Equal(6, Class_Function.Frm_score.list[3].Str_Score);
        }
    }
}
