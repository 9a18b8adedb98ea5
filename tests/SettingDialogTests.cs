/*
 * Tests drive the frmGraphSetting dialog against a real Graph. The dialog is shown modelessly and
 * pumped with Application.DoEvents, so its handlers run before each check. Schemes are lists of
 * GraphSetting kept in an XML file whose path the form reports through GraphSettingsStr, and the
 * tests read that file back with DeserializeObject2. SaveSchemes writes a graph's file before the
 * dialog opens, so the dialog starts from those schemes. Each test builds a graph with a fresh
 * Guid, so the per-graph files of different tests never collide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GraphControl;
using GraphControl.GraphElements;
using GraphControl.GraphSettings;
using GraphControl.Utility;
using Xunit;

namespace GraphControl.Tests
{
    public class SettingDialogTests
    {
        /// <summary>
        /// Builds two lines where line n holds y = n * i for i from 0 to 10, so the second line
        /// ends at (10, 20). The new Guid gives the graph its own settings file name.
        /// </summary>
        private static Graph NewGraph()
        {
            Graph graph = new Graph();
            graph.Guid = Guid.NewGuid().ToString();
            graph.Size = new Size(500, 350);
            for (int n = 1; n <= 2; n++)
            {
                GraphLine line = new GraphLine();
                for (int i = 0; i <= 10; i++)
                    line.Add(i, n * i);
                graph.AddElement(line);
            }
            return graph;
        }

        /// <summary>
        /// Its two line settings, E and I, pair with the graph's two curves in order, which is why
        /// grid row 1 shows "I".
        /// </summary>
        private static GraphSetting Describe(string name)
        {
            GraphSetting setting = new GraphSetting(name);
            foreach (string lineName in new string[] { "E", "I" })
            {
                LineSetting line = new LineSetting();
                line.LineName = lineName;
                setting.AllLineSetting.Add(line);
            }
            return setting;
        }

        private static frmGraphSetting Open(Graph graph, GraphSetting setting)
        {
            // Show rather than ShowDialog returns at once, so the test keeps control of the form.
            // DoEvents lets the load handlers fill the controls before anything is asserted.
            frmGraphSetting form = new frmGraphSetting(graph, setting);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static List<GraphSetting> Saved(frmGraphSetting form)
        {
            // Reads the whole file the form last used. That file can hold schemes of other graphs
            // too, not only this graph's.
            return (List<GraphSetting>)CommonClass.DeserializeObject2(File.ReadAllText(form.GraphSettingsStr));
        }

        /// <summary>Writes a file with the given schemes for the graph and another graph's scheme.</summary>
        private static void SaveSchemes(Graph graph, params string[] names)
        {
            List<GraphSetting> all = new List<GraphSetting>();
            // The scheme with a foreign GUID is written first, so later checks can prove that
            // delete and reset leave it in place.
            GraphSetting other = Describe("other");
            other.GUID = "another graph";
            all.Add(other);
            foreach (string name in names)
            {
                GraphSetting setting = Describe(name);
                setting.GUID = graph.Guid;
                // A distinct title per scheme lets a test tell from graphTitle_txt which scheme
                // the dialog loaded.
                setting.AllTitle.GraphTitle = name + " title";
                all.Add(setting);
            }
            // The name graph.Guid + ".xml" matches the file the form reports for this graph, as
            // the Apply test asserts.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/EvveRel/GraphSetting/";
            Directory.CreateDirectory(folder);
            GraphSearlizeTool<List<GraphSetting>>.SaveInFile(CommonClass.SerializeObject2(all), folder + graph.Guid + ".xml");
        }

        private static ComboBox Schemes(frmGraphSetting form)
        {
            return Ui.Get<ComboBox>(form, "solution_cbo");
        }

        private static void Click(frmGraphSetting form, string button)
        {
            Ui.Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void TheDialogOpensOnTheGraphWithItsCurvesAndCloses()
        {
            Graph graph = NewGraph();
            frmGraphSetting form = Open(graph, Describe("默认方案"));
            DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
            // One grid row per curve of the graph.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("I", grid.Rows[1].Cells[1].Value);
            Assert.Equal(new object[] { "默认方案" }, Schemes(form).Items.Cast<object>().ToArray());
            // One Y axis: the Y2 page is taken away.
            Assert.Equal(2, Ui.Get<TabControl>(form, "y1_tab").TabPages.Count);

            Click(form, "btn_Cancel");
            // Either outcome counts as closed, since Cancel may dispose the form or only hide it.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void ApplySavesTheSchemesAndChangesTheGraphAndReopeningShowsThem()
        {
            Graph graph = NewGraph();
            frmGraphSetting form = Open(graph, Describe("默认方案"));
            // Each control is changed here and then traced to the matching GraphLine or graph
            // property after OK.
            Ui.Get<ComboBox>(form, "lineColor_cbo").SelectedItem = Color.Red;
            Ui.Get<ComboBox>(form, "markStyle_cbo").SelectedItem = PointStyle.diamond_empty;
            Ui.Get<NumericUpDown>(form, "lineWidth_num").Value = 3;
            Ui.Get<ComboBox>(form, "showType_cbo").SelectedIndex = 2;
            // Renames the first curve in the grid's name column.
            Ui.Get<DataGridView>(form, "dataGridView1").Rows[0].Cells[1].Value = "Potential";
            Ui.Get<CheckBox>(form, "yRange_chk").Checked = true;
            Ui.Get<TextBox>(form, "yMin_txt").Text = "0";
            Ui.Get<TextBox>(form, "yMax_txt").Text = "50";
            Ui.Get<TextBox>(form, "graphTitle_txt").Text = "Cell";
            Click(form, "btn_Ok");

            Assert.EndsWith(graph.Guid + ".xml", form.GraphSettingsStr);
            List<GraphSetting> saved = Saved(form);
            Assert.Equal(Color.Red, saved[0].AllLineSetting[0].TheLineColor);
            // Apply marks the scheme it saved as the one in use.
            Assert.True(saved[0].BUsing);

            GraphLine line = (GraphLine)graph.GraphElements[0];
            Assert.Equal(Color.Red, line.lineColor);
            Assert.Equal(PointStyle.diamond_empty, line.markStyle);
            Assert.Equal(3, line.lineWidth);
            Assert.Equal(2, line.showType);
            Assert.Equal("Potential", line.Name);
            Assert.Equal("Cell", graph.GraphTitle.Text);
            // ExactlySetMax is read only after a draw; the expected 50 comes from yMax_txt with
            // yRange_chk ticked.
            graph.DrawToBitmap(new Bitmap(500, 350), new Rectangle(0, 0, 500, 350));
            Assert.Equal(50, graph.AxisManager.Axises[1].ExactlySetMax, 9);
            form.Close();

            // Reopening with a fresh, plain scheme still shows the red colour and the range, so
            // these come from the saved file.
            frmGraphSetting again = Open(graph, Describe("默认方案"));
            Assert.Equal(Color.Red, Ui.Get<ComboBox>(again, "lineColor_cbo").SelectedItem);
            Assert.True(Ui.Get<CheckBox>(again, "yRange_chk").Checked);
            Assert.Equal("50", Ui.Get<TextBox>(again, "yMax_txt").Text);
            // Curve names come from the program's own setting on every open.
            Assert.Equal("E", Ui.Get<DataGridView>(again, "dataGridView1").Rows[0].Cells[1].Value);
            again.Close();
        }

        [Fact]
        public void AddAsksForANameAndRenameChangesIt()
        {
            Graph graph = NewGraph();
            frmGraphSetting form = Open(graph, Describe("默认方案"));
            string refused = null;
            // The handler acts only on frmItem. The first accept press, with the name box not yet
            // filled, captures a message and leaves the item dialog open. The second press accepts
            // the name.
            Ui.Answer(item =>
            {
                if (!(item is frmItem))
                    return false;
                using (Ui.AnswerMessages(DialogResult.OK, text => refused = text))
                    ((Button)item.AcceptButton).PerformClick();
                Assert.True(item.Visible);
                Ui.Get<TextBox>(item, "name_txt").Text = "方案2";
                ((Button)item.AcceptButton).PerformClick();
                return true;
            });
            Click(form, "btnAdd");
            Assert.Equal("名称不能为空", refused);
            Assert.Equal("方案2", Schemes(form).SelectedItem);
            List<GraphSetting> saved = Saved(form);
            // The file holds the default scheme plus the added one.
            Assert.Equal(2, saved.Count);
            // The new scheme takes the graph's GUID and copies the line names of the current
            // scheme.
            Assert.Equal(graph.Guid, saved[1].GUID);
            Assert.Equal("E", saved[1].AllLineSetting[0].LineName);

            string shown = null;
            Ui.Answer(item =>
            {
                if (!(item is frmItem))
                    return false;
                // Rename opens the item dialog prefilled with the selected scheme's name.
                shown = Ui.Get<TextBox>(item, "name_txt").Text;
                Ui.Get<TextBox>(item, "name_txt").Text = "方案3";
                ((Button)item.AcceptButton).PerformClick();
                return true;
            });
            // The designer hides the Rename button; this is what it runs when shown.
            Ui.Get<Button>(form, "btnRename").Visible = true;
            Click(form, "btnRename");
            Assert.Equal("方案2", shown);
            // Rename replaces the name in place, keeping the list order.
            Assert.Equal(new object[] { "默认方案", "方案3" }, Schemes(form).Items.Cast<object>().ToArray());
            Assert.Equal("方案3", Schemes(form).SelectedItem);
            form.Close();
        }

        [Fact]
        public void ChoosingAndDeletingSchemesKeepsTheDefaultOne()
        {
            Graph graph = NewGraph();
            // Seeds a file holding the other graph's scheme, then the default scheme and S2.
            SaveSchemes(graph, "默认方案", "S2");
            frmGraphSetting form = Open(graph, Describe("默认方案"));
            ComboBox schemes = Schemes(form);
            Assert.Equal(new object[] { "默认方案", "S2" }, schemes.Items.Cast<object>().ToArray());
            // The title shows that S2, the last scheme of this graph, is the one loaded on open.
            Assert.Equal("S2 title", Ui.Get<TextBox>(form, "graphTitle_txt").Text);
            schemes.SelectedIndex = 0;
            // Choosing another scheme reloads the form's controls from that scheme.
            Assert.Equal("默认方案 title", Ui.Get<TextBox>(form, "graphTitle_txt").Text);

            string refused = null;
            using (Ui.AnswerMessages(DialogResult.OK, text => refused = text))
                Click(form, "btnDelete");
            Assert.Equal("默认方案不可删除,只可以修改", refused);
            Assert.Equal(2, schemes.Items.Count);

            schemes.SelectedIndex = 1;
            Click(form, "btnDelete");
            Assert.Equal(new object[] { "默认方案" }, schemes.Items.Cast<object>().ToArray());
            // Deleting S2 rewrites the file without it but keeps the other graph's scheme, in its
            // original order.
            Assert.Equal(new string[] { "other", "默认方案" }, Saved(form).ConvertAll(s => s.Name).ToArray());
            form.Close();
        }

        [Fact]
        public void RestoreSettingsRemovesOnlyThisGraphsSchemes()
        {
            Graph graph = NewGraph();
            SaveSchemes(graph, "默认方案", "S2");
            frmGraphSetting form = Open(graph, Describe("默认方案"));
            string asked = null;
            // The confirmation is answered Yes, so the reset goes ahead and the form closes.
            using (Ui.AnswerMessages(DialogResult.Yes, text => asked = text))
                Click(form, "btnReset");
            Assert.NotNull(asked);
            Assert.True(form.IsDisposed || !form.Visible);
            // Only this graph's schemes are dropped; the scheme with the foreign GUID remains.
            Assert.Equal(new string[] { "other" }, Saved(form).ConvertAll(s => s.Name).ToArray());
        }

        [Fact]
        public void ARangeBoxHoldingAWordShowsTheMessage()
        {
            Graph graph = NewGraph();
            frmGraphSetting form = Open(graph, Describe("默认方案"));
            // A word in a range box fails validation, which shows the captured message.
            Ui.Get<TextBox>(form, "yMin_txt").Text = "abc";
            string shown = null;
            using (Ui.AnswerMessages(DialogResult.OK, text => shown = text))
            {
                // The box keeps the focus until it holds a number; Close still closes.
                Assert.False(form.ValidateChildren());
                Click(form, "btn_Cancel");
            }
            Assert.Equal("输入字符必须为数字", shown);
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void WithoutAGraphTheDialogKeepsItsDefaultScheme()
        {
            // With no graph, the dialog works from its own default scheme.
            frmGraphSetting form = new frmGraphSetting();
            form.Show();
            Application.DoEvents();
            Assert.Equal(new object[] { "默认方案" }, Schemes(form).Items.Cast<object>().ToArray());
            Click(form, "btn_Ok");
            // Without a graph Guid, the file is temp.xml.
            Assert.EndsWith("temp.xml", form.GraphSettingsStr);
            Assert.Equal("默认方案", Saved(form)[0].Name);
            form.Close();
        }

        [Fact]
        public void ASchemeWithItsFontsAndColoursSurvivesTheFile()
        {
            GraphSetting setting = Describe("默认方案");
            // A font, an axis colour and an enum member are set because the serializer must carry
            // these through text and back.
            setting.AllTitle.LegendFont = new Font(FontFamily.GenericSerif, 14, FontStyle.Bold);
            setting.AxisList[2].AxisColor = Color.Teal;
            setting.AllLineSetting[1].TheMarkStyle = PointStyle.diamong_filled;
            string path = Path.GetTempFileName();
            GraphSearlizeTool<List<GraphSetting>>.SaveInFile(CommonClass.SerializeObject2(new List<GraphSetting> { setting }), path);
            GraphSetting read = ((List<GraphSetting>)CommonClass.DeserializeObject2(File.ReadAllText(path)))[0];
            // The temp file is removed before the asserts, so a failing check leaves no file
            // behind.
            File.Delete(path);
            Assert.Equal(setting.AllTitle.LegendFont, read.AllTitle.LegendFont);
            Assert.Equal(Color.Teal, read.AxisList[2].AxisColor);
            Assert.Equal(PointStyle.diamong_filled, read.AllLineSetting[1].TheMarkStyle);
            // Values left at their defaults, such as the line name from Describe, must also come
            // back from the file.
            Assert.Equal("I", read.AllLineSetting[1].LineName);
        }
    }
}
