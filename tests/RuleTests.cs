/*
 * Tests the smaller rules the display jobs rest on. These are how each scoring rule treats a blank
 * box, which keys a score box takes, and how renaming handles blank and quoted names. Also tested
 * are how Ini reads and rewrites a file, and how edit mode resizes and limits a dragged label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyProject;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    /// <summary>
    /// The rules and branches that the jobs rest on.
    /// </summary>
    public class RuleTests : Display
    {
        [Fact]
        public void Score_rules_add_one_unregistered_and_a_blank_box_keeps_the_stored_score()
        {
            // A stored score for judge 5 is loaded into the fifth box on Reopen. Leaving that box
            // blank while scoring keeps the stored 4 in both the box and the column.
            db.getsqlcom("update 选手信息 set 评委5='4' where id=1");
            // Expected totals for rules 0, 1 and 2, in order.
            string[] expected = { "8.00", "7.00", "31.00" };
            for (int guize = 0; guize < 3; guize++)
            {
                Find<ComboBox>(start, "cb_guize").SelectedIndex = guize;
                Reopen();
                Assert.Equal("4", display.list[4].tb_score.Text);
                Score("9", "8", "7", "6", "");
                Assert.Equal(expected[guize], Find<Control_Biaoqian>(display, "Lb_score").Str_name);
                Assert.Equal("4", Cell("select 评委5 from 选手信息 where id=1"));
            }
        }

        [Fact]
        public void Score_box_takes_digits_one_point_and_backspace()
        {
            TextBox tb = display.list[0].tb_score;
            // Returns whether the box refused the key, by setting the text first and then reading
            // Handled after OnKeyPress.
            Func<string, char, bool> refused = (text, key) =>
            {
                tb.Text = text;
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                Raise(tb, "OnKeyPress", e);
                return e.Handled;
            };
            Assert.False(refused("", '7'));
            Assert.False(refused("7", '\b'));
            Assert.True(refused("7", 'a'));
            // A point is refused in an empty box and after a point is already there; digits and
            // backspace are always accepted.
            Assert.True(refused("", '.'));
            Assert.False(refused("7", '.'));
            Assert.True(refused("7.5", '.'));
        }

        [Fact]
        public void Rename_keeps_the_box_open_for_a_blank_name_and_stores_a_quote_as_typed()
        {
            Control_Pw pw = display.list[1];
            Menu(pw, "重命名ToolStripMenuItem");
            // A name of only spaces leaves the box open and the stored name unchanged.
            pw.tb_name.Text = "  ";
            Click(pw, "button1");
            Assert.True(pw.tb_name.Visible);
            Assert.Equal("2号评委", Cell("select 评委姓名 from 评委信息 where id=2"));
            pw.tb_name.Text = "O'Neil";
            // Leaving the box commits the name, and the apostrophe is stored as typed.
            Raise(pw.tb_name, "OnLeave", EventArgs.Empty);
            Assert.False(pw.tb_name.Visible);
            Assert.Equal("O'Neil", Cell("select 评委姓名 from 评委信息 where id=2"));
        }

        [Fact]
        public void Ini_reads_blank_when_missing_and_a_write_keeps_the_other_lines()
        {
            string path = Path.GetTempPath() + "rule.ini";
            File.Delete(path);
            Ini file = new Ini(path);
            Assert.Equal("", file.ReadValue("a", "k"));
            // Trace of the writes: changing an existing key rewrites its line in place, a new key
            // goes at the end of its section, and a new section goes at the end of the file. The
            // result is [a], k=4, k2=3, [b], k=2.
            file.WriteValue("a", "k", "1");
            file.WriteValue("b", "k", "2");
            file.WriteValue("a", "k2", "3");
            file.WriteValue("a", "k", "4");
            Assert.Equal(new[] { "[a]", "k=4", "k2=3", "[b]", "k=2" }, File.ReadAllLines(path));
            // A missing section, or a missing key in a section that exists, reads as "".
            Assert.Equal("", file.ReadValue("c", "k"));
            Assert.Equal("", file.ReadValue("b", "k2"));
        }

        [Fact]
        public void Judge_panel_keeps_the_designer_layout_while_a_key_is_missing()
        {
            // With one config key blank, the judge panels keep Point.Empty and are not placed from
            // config.
            ini.WriteValue("评委", "分数颜色", "");
            Reopen();
            Assert.Equal(Point.Empty, display.list[1].Location);
        }

        [Fact]
        public void Edit_resizes_on_the_right_edge_and_saves_a_control_dragged_past_the_left_edge_at_0()
        {
            Menu(display, "编辑界面ToolStripMenuItem");
            Control_Biaoqian lb = display.list1[0];
            // Pressing at x 378 on the 380-wide label grabs the right edge. Dragging 20 right
            // widens it to 400 and leaves its position unchanged.
            Mouse(lb, "OnMouseMove", MouseButtons.None, 378, 30);
            Mouse(lb, "OnMouseDown", MouseButtons.Left, 378, 30);
            Mouse(lb, "OnMouseMove", MouseButtons.Left, 398, 30);
            Assert.Equal(new Rectangle(200, 120, 400, 64), lb.Bounds);
            Mouse(lb, "OnMouseMove", MouseButtons.None, 8, 8);
            Mouse(lb, "OnMouseDown", MouseButtons.Left, 8, 8);
            // Dragging 250 left from x 200 would put the label at -50. The test requires it to end
            // at 0, and 0 is what gets saved.
            Mouse(lb, "OnMouseMove", MouseButtons.Left, -242, 8);
            Raise(lb, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(0, lb.Left);
            Assert.Equal("0", ini.ReadValue("标签1", "left"));
            Assert.Equal("400", ini.ReadValue("标签1", "width"));
        }
    }
}
