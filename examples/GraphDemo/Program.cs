using System;
using System.Drawing;
using System.Windows.Forms;
using GraphControl;
using GraphControl.GraphElements;
using GraphControl.GraphSettings;

namespace GraphDemo
{
    /// <summary>
    /// A Graph with three made-up curves, the third on a second Y axis, and a button that opens
    /// the settings dialog on it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Graph graph = new Graph();
            graph.Guid = "GraphDemo";
            graph.Dock = DockStyle.Fill;
            graph.AxisManager.IsUseTwoYAxis = true;

            GraphSetting setting = new GraphSetting("默认方案");
            setting.AllTitle.GraphTitle = "Cell test";
            setting.AxisList[0].TitleText = "Time (s)";
            setting.AxisList[1].TitleText = "Potential (V)";
            setting.AxisList[2].TitleText = "Current (mA)";
            string[] names = { "E1", "E2", "I" };
            Color[] colors = { Color.Blue, Color.Green, Color.Red };
            PointStyle[] marks = { PointStyle.cycle_filled, PointStyle.square_empty, PointStyle.uptriangle_filled };
            for (int n = 0; n < 3; n++)
            {
                GraphLine line = new GraphLine();
                if (n == 2)
                    line.AssosiatedAxisType = AxisAssosiatedType.Right;
                for (int i = 0; i <= 40; i++)
                {
                    double t = i * 0.5;
                    double y = n == 0 ? Math.Sin(t / 3) : n == 1 ? 0.5 * Math.Cos(t / 4) : 20 * Math.Exp(t / 6);
                    line.Add(t, y);
                }
                graph.AddElement(line);

                LineSetting lineSetting = new LineSetting();
                lineSetting.LineName = names[n];
                lineSetting.TheLineColor = colors[n];
                lineSetting.TheMarkColor = colors[n];
                lineSetting.TheMarkStyle = marks[n];
                lineSetting.MarkWidth = 2;
                setting.AllLineSetting.Add(lineSetting);
            }
            graph.UpdateGraphSettings(setting);

            Form form = new Form();
            form.Text = "GraphControl example";
            form.ClientSize = new Size(720, 480);
            Button settingButton = new Button();
            settingButton.Text = "Settings...";
            settingButton.Dock = DockStyle.Top;
            settingButton.Click += delegate
            {
                new frmGraphSetting(graph, setting).ShowDialog(form);
            };
            form.Controls.Add(graph);
            form.Controls.Add(settingButton);
            Application.Run(form);
        }
    }
}
