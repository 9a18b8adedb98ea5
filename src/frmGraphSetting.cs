/*
 * Edits named display schemes for a graph and stores them as XML in one file per graph, keyed by
 * the graph's Guid. The constructor fills every combo first. InitSolutionList then reads the file
 * into allSettings and selects a scheme; that selection runs solution_cbo_SelectedIndexChanged,
 * which maps the combo position to an allSettings entry, sets curSetting and copies it into the
 * controls through InitSettingValues. The curve style controls write into
 * curSetting.AllLineSetting[lineIndex] as soon as they change, while the other controls are read
 * back only by GetCurrentSettingValues when Apply is pressed. Apply, Add, Delete and Reset
 * serialize the whole allSettings list, schemes of other Guids included, back to the same file,
 * and Apply also pushes curSetting to the graph.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Xml.Serialization;

using GraphControl.GraphSettings;
using GraphControl.Utility;

namespace GraphControl
{
    public partial class frmGraphSetting : Form
    {
        /// <summary>
        /// Despite its name this returns a file path, not settings text; InitSolutionList reads
        /// from it and every save writes to it. Without a graph the file name is "temp" while
        /// GraphGuid is the empty string, so the form shows the schemes in temp.xml whose GUID is
        /// empty.
        /// </summary>
        public string GraphSettingsStr
        {
            get
            {
                string guid = "temp";
                if (graph != null)
                    guid = graph.Guid;

                // There is one file per graph, named by its Guid, in the user's Documents folder.
                // Reading this property creates the folder when it is missing. Example: Guid "g1"
                // gives ...\EvveRel\GraphSetting\g1.xml.
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\EvveRel\\GraphSetting\\";
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                return folderPath + guid + ".xml";
            } 
        }

        /// <summary>
        /// The GUID of this graph's schemes; with no graph, the empty GUID that a new scheme has.
        /// </summary>
        private string GraphGuid
        {
            get { return graph != null ? graph.Guid : string.Empty; }
        }

        /// <summary>
        /// Holds every KnownColor in enum order. Each colour combo gets this same list, and its
        /// items are Color values, so SelectedItem is cast to Color throughout.
        /// </summary>
        List<Color> constColor = new List<Color>();
        /// <summary>
        /// Null when the parameterless constructor builds the form; Apply then writes the file but
        /// updates no graph.
        /// </summary>
        Graph graph;
        /// <summary>
        /// The scheme being edited, set only by solution_cbo_SelectedIndexChanged. The draw
        /// handlers, style handlers and Load read it without a null check, so a scheme must be
        /// selected before they run.
        /// </summary>
        GraphSetting curSetting = null;
        /// <summary>
        /// Every scheme from the file, for all graphs, not only this one. Each save serializes the
        /// full list so schemes of other Guids survive, and every loop filters by GraphGuid.
        /// </summary>
        List<GraphSetting> allSettings = null;
        /// <summary>
        /// The installed font families; their names fill the four font combos.
        /// </summary>
        InstalledFontCollection objFonts = new InstalledFontCollection();
        /// <summary>
        /// The row selected in dataGridView1, used as the index into curSetting.AllLineSetting. The
        /// style handlers write to this curve and the previews take their colours from it; it is 0
        /// until a row is selected.
        /// </summary>
        int lineIndex = 0;

        /// <summary>
        /// Without a graph no scheme is passed in. InitSolutionList therefore only shows the file's
        /// schemes with an empty GUID, or creates a default scheme when the list read holds none at
        /// all.
        /// </summary>
        public frmGraphSetting()
        {
            InitializeComponent();

            //获取已知颜色
            // Colours are collected before InitControl, which copies constColor into every colour
            // combo.
            foreach (var item in Enum.GetNames(typeof(KnownColor)))
            {
                constColor.Add(Color.FromName(item));
            }

            // RefreshText runs before InitControl, and InitControl before InitSolutionList,
            // because selecting a scheme loads its values into the combos, which must already hold
            // their fonts, colours and units.
            RefreshText();
            InitControl();
            InitSolutionList(null);
        }

        /// <summary>
        /// The setting passed in must not be null. It is stamped with the graph's Guid so that the
        /// GraphGuid filters match it, and it becomes a scheme only when the file has none for this
        /// graph yet.
        /// </summary>
        public frmGraphSetting(Graph _graph, GraphSetting setting)
        {
            InitializeComponent();

            //获取已知颜色
            // Colours are collected before InitControl, which copies constColor into every colour
            // combo.
            foreach (var item in Enum.GetNames(typeof(KnownColor)))
            {
                constColor.Add(Color.FromName(item));
            }

            graph = _graph;
            setting.GUID = graph.Guid;

            RefreshText();
            InitControl();
            InitSolutionList(setting);

            //根据需求来进行界面处理
            if (!graph.AxisManager.IsUseTwoYAxis)
                y1_tab.TabPages.RemoveAt(2);
            // Detaching the units page removes it from tabControl1 in the same way; the unit
            // controls keep their loaded values and these are still saved.
            units_tab.Parent = null;

            // These assignments run after InitSolutionList has loaded the scheme, so they override
            // its values. Unchecking also raises xRange_chk_CheckedChanged, which disables the min
            // and max boxes. A later scheme switch sets Checked from the scheme again but leaves
            // the box disabled.
            if (graph.AxisManager.XDataType == AxisDataType.TimeData)
            {
                xRange_chk.Enabled = false;
                xRange_chk.Checked = false;
            }

            // With a graph, X data processing and reversal are turned off and disabled here; only
            // a later scheme switch can check them again.
            xProcess_chk.Enabled = false;
            xProcess_chk.Checked = false;

            xReverse_chk.Enabled = false;
            xReverse_chk.Checked = false;

            // The Y2 title can be seen but not typed into, and the graph information options are
            // hidden; their values are still read on Apply.
            y2Title_txt.ReadOnly = true;
            graphInfo_chk.Visible = false;
            graphInfo_gro.Visible = false;
        }

        /// <summary>
        /// 初始化方案列表
        /// </summary>
        private void InitSolutionList(GraphSetting setting)
        {
            //读取保存的方案
            string strContainer;
            // A missing file on first run, unreadable XML or any other failure is only written to
            // the console. allSettings then stays null and is replaced by an empty list below.
            try
            {
                 strContainer = File.ReadAllText(GraphSettingsStr);
                 // The as cast yields null when the text holds something other than a
                 // List<GraphSetting>, which is then handled the same way as a failed read.
                 List<GraphSetting> settings = CommonClass.DeserializeObject2(strContainer) as List<GraphSetting>;
                allSettings = settings;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (allSettings == null)
            {
                allSettings = new List<GraphSetting>();
            }

            // True when any scheme in the list already belongs to this graph; the loop does not
            // stop early, it only sets the flag.
            bool isContained = false;

            for (int i = 0; i < allSettings.Count; i++)
            {
                if (allSettings[i].GUID == GraphGuid)
                {
                    isContained = true;
                }
            }


            // The passed setting is inserted at the front only for a graph that has no saved
            // scheme yet. Otherwise the saved schemes are kept and only the passed setting's curve
            // names are copied into them below.
            if (setting != null)
            {
                if(!isContained)
                  allSettings.Insert(0, setting);
            }

            //同步更新其他方案中的曲线名
            SyncLineNameToOtherSolutions(setting);

            //如果初始方案为空，则新建一个名为“默认方案”的方案
            if (allSettings.Count == 0)
            {
                GraphSetting gs = new GraphSetting("默认方案");
                allSettings.Add(gs);
            }

            //将默认方案添加到方案列表，并按照曲线的设置进行下拉框的创建
            solution_cbo.Items.Clear();
            // destIndex counts this graph's schemes as they are added to the combo. usingIndex
            // keeps the combo position of the last one with BUsing set, and falls back to the last
            // scheme. Example: [A(other), B(this), C(this, BUsing)] shows [B, C] and selects 1.
            int destIndex = -1;
            int usingIndex = -1; //默认使用的是第几个方案
            for (int i = 0; i < allSettings.Count; i++)
            {
                if (allSettings[i].GUID != GraphGuid)
                {
                    continue;
                }
                solution_cbo.Items.Add(allSettings[i].Name);
                destIndex++;
                if (allSettings[i].BUsing)
                {
                    usingIndex = destIndex;
                }
            }

            // With no scheme marked in use, the last of this graph's schemes is taken. With none
            // at all, both indexes stay -1 and nothing is selected.
            if (usingIndex == -1)
                usingIndex = destIndex;

            // A new index raises solution_cbo_SelectedIndexChanged, which sets curSetting and
            // fills the controls.
            solution_cbo.SelectedIndex = usingIndex;
        }

        /// <summary>
        /// 初始化控件属性
        /// </summary>
        private void InitControl()
        {
            //字体、字号
            foreach (FontFamily _font in objFonts.Families)
            {
                // Items are font names, so InitSettingValues finds fonts and
                // GetCurrentSettingValues builds them by name. A saved font that is not installed
                // here gives IndexOf -1 and leaves the combo without a selection.
                axisFont_cbo.Items.Add(_font.Name);
                graphTitleFont_cbo.Items.Add(_font.Name);
                legendFont_cbo.Items.Add(_font.Name);
                graphInfoFont_cbo.Items.Add(_font.Name);
            }

            // Curve widths are held to the range 1 through 10. Assigning a NumericUpDown a value
            // outside its range throws, which is why dataGridView1_SelectionChanged maps a stored
            // width of 0 to 1.
            lineWidth_num.Maximum = 10;
            lineWidth_num.Minimum = 1;
            markWidth_num.Maximum = 10;
            markWidth_num.Minimum = 1;

            #region 数据坐标轴属性初始化
            //时间单位
            string[] timeArr = UnitSetting.timeArr;
            // Schemes store the selected position in these arrays (TimeIndex and the like), not
            // the unit text, so reordering an array changes the meaning of saved files.
            foreach (string item in timeArr)
            {
                timeUnit_cbo.Items.Add(item);
            }

            //电位单位
            string[] voltArr = UnitSetting.voltArr;
            foreach (string item in voltArr)
            {
                voltUnit_cbo.Items.Add(item);
            }

            //电流单位
            string[] currArr = UnitSetting.currArr;
            foreach (string item in currArr)
            {
                currentUnit_cbo.Items.Add(item);
            }

            //频率单位
            string[] frqArr = UnitSetting.frqArr;
            foreach (string item in frqArr)
            {
                frqUnit_cbo.Items.Add(item);
            }

            //电量单位
            string[] chargeArr = UnitSetting.chargeArr;
            foreach (string item in chargeArr)
            {
                capacityUnit_cbo.Items.Add(item);
            }

            //X轴数据处理类型
            string[] xProcessArr = AxisSetting.processArrX;
            // The last entry of each process array acts as the log choice. GetCurrentSettingValues
            // sets IsLog from it, and InitSettingValues selects it when IsLog is set.
            foreach (string item in xProcessArr)
            {
                xProcess_cbo.Items.Add(item);
            }

            //Y1轴数据处理类型
            string[] y1ProcessArr = AxisSetting.processArrY1;
            foreach (string item in y1ProcessArr)
            {
                yProcess_cbo.Items.Add(item);
            }

            //Y2轴数据处理类型
            string[] y2ProcessArr = AxisSetting.processArrY2;
            foreach (string item in y2ProcessArr)
            {
                y2Process_cbo.Items.Add(item);
            }
            #endregion

            #region 线条属性初始化
            //线条形状
            Array lineTypeArr = Enum.GetNames(typeof(LineStyle));
            // Line styles are added as name strings. Load and dataGridView1_SelectionChanged
            // select them by TheLineStyle.ToString(), lineStyle_cbo_SelectedIndexChanged parses
            // the name back, and SetDashStyle switches on it.
            foreach (var item in lineTypeArr)
            {
                lineStyle_cbo.Items.Add(item);
            }

            //标记类型
            Array markTypeArr = Enum.GetNames(typeof(PointStyle));
            // Mark styles are added as PointStyle values, not strings, because
            // markStyleCbo_DrawItem and markStyle_cbo_SelectedValueChanged cast the items back to
            // PointStyle. The none member is left out of the list.
            foreach (String item in markTypeArr)
            {
                if (item == "none")
                {
                    continue;
                }
                markStyle_cbo.Items.Add((PointStyle)Enum.Parse(typeof(PointStyle), item));
            }
            #endregion

            //颜色
            foreach (var item in constColor)
            {
                // Each colour combo gets the same Color objects in the same order.
                // colorCbo_DrawItem casts every item to Color, so nothing else may be added to
                // these combos.
                xTitleColor_cbo.Items.Add(item);
                yTitleColor_cbo.Items.Add(item);
                y2TitleColor_cbo.Items.Add(item);
                xAxisColor_cbo.Items.Add(item);
                yAxisColor_cbo.Items.Add(item);
                y2AxisColor_cbo.Items.Add(item);
                graphTitleColor_cbo.Items.Add(item);
                legendColor_cbo.Items.Add(item);
                graphInfoColor_cbo.Items.Add(item);
                lineColor_cbo.Items.Add(item);
                markColor_cbo.Items.Add(item);
            }

        }

        /// <summary>
        /// 为了将各方案之间的的属性保持一致，将保存的方案的曲线名称元素同步到其他设置的曲线名
        /// </summary>
        /// <param name="setting"></param>
        private void SyncLineNameToOtherSolutions(GraphSetting setting)
        {
            // Copies curve names by position from setting into every scheme of this graph,
            // including setting itself when it is in the list. Only as many curves as the shorter
            // list has are touched: 3 names into a scheme with 2 curves set curves 0 and 1.
            // With no setting there are no names to copy.
            if (allSettings.Count == 0 || setting == null)
            {
                return;
            }

            //插入或更新
            for (int i = 0; i < allSettings.Count; i++)
            {
                if (allSettings[i].GUID != GraphGuid)
                {
                    continue;
                }
                else
                {
                    for (int j = 0; j < setting.AllLineSetting.Count; j++)
                    {
                        if(j<allSettings[i].AllLineSetting.Count)
                           allSettings[i].AllLineSetting[j].LineName = setting.AllLineSetting[j].LineName;
                    }
                }
            }
        }

        /// <summary>
        /// The range and process handlers for X, Y1 and Y2 enable the inputs that belong to a
        /// checkbox. They also run when InitSettingValues sets Checked from a scheme, since
        /// CheckedChanged fires on any change, so enablement follows the loaded scheme. A disabled
        /// min or max box keeps its text, and GetCurrentSettingValues parses that text whether or
        /// not the range is used.
        /// </summary>
        private void xRange_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (xRange_chk.Checked)
            {
                xMin_txt.Enabled = true;
                xMax_txt.Enabled = true;
            }
            else
            {
                xMin_txt.Enabled = false;
                xMax_txt.Enabled = false;
            }
        }

        /// <summary>
        /// The process list can only be changed while its checkbox is on; its index is saved either
        /// way.
        /// </summary>
        private void xProcess_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (xProcess_chk.Checked)
            {
                xProcess_cbo.Enabled = true;
            }
            else
            {
                xProcess_cbo.Enabled = false;
            }
        }

        private void yRange_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (yRange_chk.Checked)
            {
                yMin_txt.Enabled = true;
                yMax_txt.Enabled = true;
            }
            else
            {
                yMin_txt.Enabled = false;
                yMax_txt.Enabled = false;
            }
        }

        private void yProcess_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (yProcess_chk.Checked)
            {
                yProcess_cbo.Enabled = true;
            }
            else
            {
                yProcess_cbo.Enabled = false;
            }
        }

        private void y2Range_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (y2Range_chk.Checked)
            {
                y2Min_txt.Enabled = true;
                y2Max_txt.Enabled = true;
            }
            else
            {
                y2Min_txt.Enabled = false;
                y2Max_txt.Enabled = false;
            }
        }

        private void y2Process_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (y2Process_chk.Checked)
            {
                y2Process_cbo.Enabled = true;
            }
            else
            {
                y2Process_cbo.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables every child of the title group except labels, that is the text box,
        /// font combo, size box and colour combo, so the captions stay readable while the inputs
        /// are off. Disabled inputs are still saved.
        /// </summary>
        private void graphTitle_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (graphTitle_chk.Checked)
            {
                foreach (Control ctrl in graphTitle_gro.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = true;
                }
            }
            else
            {
                foreach (Control ctrl in graphTitle_gro.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Applies the same rule to the legend group, which also reaches legendColor_cbo even
        /// though the designer hides that combo and its label.
        /// </summary>
        private void legend_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (legend_chk.Checked)
            {
                foreach (Control ctrl in legend_gro.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = true;
                }
            }
            else
            {
                foreach (Control ctrl in legend_gro.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Applies the same rule to the graph information group, which the graph constructor hides
        /// entirely.
        /// </summary>
        private void graphInfo_chk_CheckedChanged(object sender, EventArgs e)
        {
            if (graphInfo_chk.Checked)
            {
                foreach (Control ctrl in graphInfo_gro.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = true;
                }
            }
            else
            {
                foreach (Control ctrl in graphInfo_gro.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each unit checkbox gates only its own combo; the selected index is stored whether or not
        /// the unit is in use.
        /// </summary>
        private void timeUnit_chk_CheckedChanged(object sender, EventArgs e)
        {
            timeUnit_cbo.Enabled = timeUnit_chk.Checked;
        }

        private void voltUnit_chk_CheckedChanged(object sender, EventArgs e)
        {
            voltUnit_cbo.Enabled = voltUnit_chk.Checked;
        }

        private void currentUnit_chk_CheckedChanged(object sender, EventArgs e)
        {
            currentUnit_cbo.Enabled = currentUnit_chk.Checked;
        }

        private void frqUnit_chk_CheckedChanged(object sender, EventArgs e)
        {
            frqUnit_cbo.Enabled = frqUnit_chk.Checked;
        }

        private void capacityUnit_chk_CheckedChanged(object sender, EventArgs e)
        {
            capacityUnit_cbo.Enabled = capacityUnit_chk.Checked;
        }

        /// <summary>
        /// Shared by the three scheme buttons. A one-pixel border marks the hovered flat button,
        /// and the tooltip text is the button's Tag, which the designer sets and RefreshText leaves
        /// untranslated.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            var btn = sender as Button;
            btn.FlatAppearance.BorderSize = 1;
            toolTip1.SetToolTip(btn, btn.Tag.ToString());
        }

        /// <summary>
        /// Restores the borderless look that the designer gives these buttons.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            var btn = sender as Button;
            btn.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Shared owner-draw handler for every colour combo. Index -1 is the empty edit area and is
        /// left unpainted. Each item gets a swatch 20 wide and 4 shorter than the row, outlined in
        /// the item's fore colour, followed by the colour name. Example: an item at x=0 with height
        /// 16 gets a 20x12 swatch at (1,2), and its text starts at x=26.
        /// </summary>
        private void colorCbo_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1 || sender == null)
            {
                return;
            }
            ComboBox cbx = sender as ComboBox;
            SolidBrush _brush = new SolidBrush((Color)cbx.Items[e.Index]);
            Pen _pen = new Pen(e.ForeColor);
            e.DrawBackground();
            e.DrawFocusRectangle();

            Graphics g = e.Graphics;
            //画颜色条
            Rectangle colorRect = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y + 2), new Size(20, e.Bounds.Height - 4));
            g.DrawRectangle(_pen, colorRect);
            g.FillRectangle(_brush, colorRect);
            //画文本
            String _text = ((Color)cbx.Items[e.Index]).Name;
            g.DrawString(_text, e.Font, Brushes.Black, new PointF(colorRect.X + colorRect.Width + 5, colorRect.Y));

            // The brush and pen are created for every item drawn, so they are released here each
            // time.
            _brush.Dispose();
            _pen.Dispose();
        }

        /// <summary>
        /// Draws each dash pattern as a horizontal line through the middle of its row, 5 pixels in
        /// from either side. The line uses the colour of the curve at lineIndex, or black when the
        /// scheme has no curves, which is why a colour change and a row change invalidate this
        /// combo.
        /// </summary>
        private void lineStyleCbo_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1 || sender == null)
            {
                return;
            }
            ComboBox cbx = sender as ComboBox;
            Color lineColor;
            if (curSetting.AllLineSetting.Count != 0)
            {
                lineColor = curSetting.AllLineSetting[lineIndex].TheLineColor;
            }
            else
            {
                lineColor = Color.Black;
            }
            Pen _pen = new Pen(lineColor);

            string linestyle = cbx.Items[e.Index].ToString();
            // The pen keeps its default solid style when the name matches no case.
            SetDashStyle(_pen, linestyle);

            e.DrawBackground();
            e.DrawFocusRectangle();

            Graphics g = e.Graphics;
            //画颜色条
            g.DrawLine(_pen, new Point(e.Bounds.X + 5, e.Bounds.Y + e.Bounds.Height / 2), new Point(e.Bounds.X + e.Bounds.Width - 5, e.Bounds.Y + e.Bounds.Height / 2));

            _pen.Dispose();
        }

        /// <summary>
        /// 按线条形状名设置画笔的虚线样式，曲线的线条也由此设置
        /// </summary>
        internal static void SetDashStyle(Pen _pen, string linestyle)
        {
            // A new pen starts solid, so the Solid case only restates that, and names that match
            // no case keep it. DashPattern entries are dash and gap lengths in multiples of the
            // pen width, and assigning them makes the style custom. Example: { 2, 7, 2, 7 } on a
            // 3-wide pen draws 6-unit dashes with 21-unit gaps.
            switch (linestyle)
            {
                case "Solid":
                    _pen.DashStyle = DashStyle.Solid;
                    break;
                case "CustomDash":
                    _pen.DashPattern = new float[]{ 2, 7, 2, 7 };
                    break;
                case "CustomDash2":
                    _pen.DashPattern = new float[] { 3, 3, 3, 3 };
                    break;
                case "CustomDash3":
                    _pen.DashPattern = new float[] { 9, 3, 9, 3 };
                    break;
                case "CustomDash4":
                    _pen.DashPattern = new float[] { 9, 9, 9, 9 };
                    break;
                case "CustomDash5":
                    _pen.DashPattern = new float[] { 9, 3, 3, 3 };
                    break;
                case "Dash":
                    _pen.DashStyle = DashStyle.Dash;
                    break;
           }
        }

        /// <summary>
        /// Draws each mark style centred in its row through the preview DrawMark overload, which
        /// picks the colour of the curve at lineIndex. Every item must be a PointStyle value for
        /// the cast.
        /// </summary>
        private void markStyleCbo_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1 || sender == null)
            {
                return;
            }
            ComboBox cbx = sender as ComboBox;

            PointStyle value = (PointStyle)cbx.Items[e.Index];
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)) as DescriptionAttribute;
            string description = attribute.Description;

            e.DrawBackground();
            e.DrawFocusRectangle();

            Graphics g = e.Graphics;
            //画颜色条
            DrawMark(g, new Point(e.Bounds.X + e.Bounds.Width / 2 , e.Bounds.Y + e.Bounds.Height / 2), value);
        }

        /// <summary>
        /// 获取当前设置下拉框选中的值
        /// </summary>
        private void GetCurrentSettingValues()
        {
            //获取设置的单位设置
            curSetting.UnitSetting.TimeIndex = timeUnit_cbo.SelectedIndex;
            // Unit combos are saved as positions, or -1 when nothing is selected; the checkboxes
            // below only record whether each unit is used.
            curSetting.UnitSetting.VoltIndex = voltUnit_cbo.SelectedIndex;
            curSetting.UnitSetting.CurrIndex = currentUnit_cbo.SelectedIndex;
            curSetting.UnitSetting.FrqIndex = frqUnit_cbo.SelectedIndex;
            curSetting.UnitSetting.ChargeIndex = capacityUnit_cbo.SelectedIndex;
            curSetting.UnitSetting.IsUseTime = timeUnit_chk.Checked;
            curSetting.UnitSetting.IsUseVolt = voltUnit_chk.Checked;
            curSetting.UnitSetting.IsUseCurr = currentUnit_chk.Checked;
            curSetting.UnitSetting.IsUseFrq = frqUnit_chk.Checked;
            curSetting.UnitSetting.IsUseCharge = capacityUnit_chk.Checked;
            curSetting.UnitSetting.IsAddUnitToTitle = isAddUnitToTitle.Checked;

            //获取标题设置
            curSetting.AllTitle.GraphTitle = graphTitle_txt.Text;
            // Fonts are rebuilt from the chosen family name and size on every Apply. This line and
            // the colour casts expect every font and colour combo to have a selection, disabled or
            // hidden ones included.
            curSetting.AllTitle.GraphTitleFont = new Font(graphTitleFont_cbo.SelectedItem.ToString(), (float)graphTitleSize_num.Value);
            curSetting.AllTitle.GraphTitleColor = (Color)graphTitleColor_cbo.SelectedItem;
            curSetting.AllTitle.LegendFont = new Font(legendFont_cbo.SelectedItem.ToString(), (float)legendSize_num.Value);
            curSetting.AllTitle.LegendColor = (Color)legendColor_cbo.SelectedItem;
            curSetting.AllTitle.GraphInfoFont = new Font(graphInfoFont_cbo.SelectedItem.ToString(), (float)graphInfoSize_num.Value);
            curSetting.AllTitle.GraphInfoColor = (Color)graphInfoColor_cbo.SelectedItem;
            curSetting.AllTitle.IsUseGraphTitle = graphTitle_chk.Checked;
            curSetting.AllTitle.IsUseLegend = legend_chk.Checked;
            curSetting.AllTitle.IsUseGraphInfo = graphInfo_chk.Checked;

            //获取X轴设置
            curSetting.AxisList[0].TitleText = xTitle_txt.Text;
            // InitSettingValues writes these boxes with ToString and this code reads them with
            // double.Parse, and both use the current culture, so loaded text parses back. The
            // boxes are parsed even when their range is off, so they must always hold a number.
            curSetting.AxisList[0].ScaleMin = double.Parse(xMin_txt.Text);
            curSetting.AxisList[0].ScaleMax = double.Parse(xMax_txt.Text);
            curSetting.AxisList[0].AxisTitleColor = (Color)xTitleColor_cbo.SelectedItem;
            curSetting.AxisList[0].AxisColor = (Color)xAxisColor_cbo.SelectedItem;
            curSetting.AxisList[0].ProcessArrayIndex = xProcess_cbo.SelectedIndex;
            curSetting.AxisList[0].IsUseRange = xRange_chk.Checked;
            curSetting.AxisList[0].IsUseProcess = xProcess_chk.Checked;
            curSetting.AxisList[0].IsReverse = xReverse_chk.Checked;
            // IsLog depends on the checkbox and the last process entry together. Example: with
            // four process entries, index 3 and the box checked gives true, while index 3 with the
            // box unchecked gives false and ProcessArrayIndex still saves 3.
            if (xProcess_chk.Checked && xProcess_cbo.SelectedIndex == xProcess_cbo.Items.Count - 1)
            {
                curSetting.AxisList[0].IsLog = true;
            }
            else
            {
                curSetting.AxisList[0].IsLog = false;
            }
            curSetting.AxisList[0].IsGrid = xGrid_chk.Checked;
            curSetting.AxisList[0].IsZeroLine = xZeroLine_chk.Checked;


            //获取Y1轴设置
            curSetting.AxisList[1].TitleText = yTitle_txt.Text;
            curSetting.AxisList[1].ScaleMin = double.Parse(yMin_txt.Text);
            curSetting.AxisList[1].ScaleMax = double.Parse(yMax_txt.Text);
            curSetting.AxisList[1].AxisTitleColor = (Color)yTitleColor_cbo.SelectedItem;
            curSetting.AxisList[1].AxisColor = (Color)yAxisColor_cbo.SelectedItem;
            curSetting.AxisList[1].ProcessArrayIndex = yProcess_cbo.SelectedIndex;
            curSetting.AxisList[1].IsUseRange = yRange_chk.Checked;
            curSetting.AxisList[1].IsUseProcess = yProcess_chk.Checked;
            curSetting.AxisList[1].IsReverse = yReverse_chk.Checked;
            if (yProcess_chk.Checked && yProcess_cbo.SelectedIndex == yProcess_cbo.Items.Count - 1)
            {
                curSetting.AxisList[1].IsLog = true;
            }
            else
            {
                curSetting.AxisList[1].IsLog = false;
            }
            curSetting.AxisList[1].IsGrid = yGrid_chk.Checked;
            curSetting.AxisList[1].IsZeroLine = yZeroLine_chk.Checked;

            //获取Y2轴设置
            curSetting.AxisList[2].TitleText = y2Title_txt.Text;
            curSetting.AxisList[2].ScaleMin = double.Parse(y2Min_txt.Text);
            curSetting.AxisList[2].ScaleMax = double.Parse(y2Max_txt.Text);
            curSetting.AxisList[2].AxisTitleColor = (Color)y2TitleColor_cbo.SelectedItem;
            curSetting.AxisList[2].AxisColor = (Color)y2AxisColor_cbo.SelectedItem;
            curSetting.AxisList[2].ProcessArrayIndex = y2Process_cbo.SelectedIndex;
            curSetting.AxisList[2].IsUseRange = y2Range_chk.Checked;
            curSetting.AxisList[2].IsUseProcess = y2Process_chk.Checked;
            curSetting.AxisList[2].IsReverse = y2Reverse_chk.Checked;

            if (y2Process_chk.Checked && y2Process_cbo.SelectedIndex == y2Process_cbo.Items.Count - 1)
            {
                curSetting.AxisList[2].IsLog = true;
            }
            else
            {
                curSetting.AxisList[2].IsLog = false;
            }
            curSetting.AxisList[2].IsGrid = y2Grid_chk.Checked;
            curSetting.AxisList[2].IsZeroLine = y2ZeroLine_chk.Checked;

            // One font from axisFont_cbo goes to every axis, which matches InitSettingValues
            // reading only the X axis font.
            for (int i = 0; i < curSetting.AxisList.Count; i++)
            {
                curSetting.AxisList[i].AxisTitleFont = new Font(axisFont_cbo.SelectedItem.ToString(), (float)axisSize_num.Value);
            }

            //获取曲线的名称设置
            for (int i = 0; i < curSetting.AllLineSetting.Count; i++)
            {
                // Row i holds curve i because InitSettingValues builds one row per curve, in
                // order. Column 1 is the editable name and column 0 the read-only number.
                curSetting.AllLineSetting[i].LineName = dataGridView1.Rows[i].Cells[1].Value.ToString();
            }

        }

        /// <summary>
        /// A range box that holds no number keeps the focus, but the dialog still closes; what is
        /// not applied is dropped.
        /// </summary>
        private void frmGraphSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor has picked curSetting, and puts
        /// the first curve's style into the style controls. Each assignment raises its handler,
        /// which writes the same value back into curve lineIndex, 0 at this point. With no curves,
        /// the first entry of each combo is selected so none is left empty, and the handlers'
        /// bounds check stops any write.
        /// </summary>
        private void frmGraphSetting_Load(object sender, EventArgs e)
        {
            //初始化线条控件属性
            if (curSetting.AllLineSetting.Count > 0)
            {
                //线条类型
                showType_cbo.SelectedIndex = curSetting.AllLineSetting[0].ShowTypeIndex;
                lineStyle_cbo.SelectedItem = curSetting.AllLineSetting[0].TheLineStyle.ToString();
                lineColor_cbo.SelectedItem = curSetting.AllLineSetting[0].TheLineColor;
                //标记类型
                markStyle_cbo.SelectedItem = curSetting.AllLineSetting[0].TheMarkStyle;
                markColor_cbo.SelectedItem = curSetting.AllLineSetting[0].TheMarkColor;
            }
            else
            {
                lineStyle_cbo.SelectedIndex = 0;
                showType_cbo.SelectedIndex = 0;
                markStyle_cbo.SelectedIndex = 0;
                lineColor_cbo.SelectedIndex = 0;
                markColor_cbo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies curSetting into every control. It runs on each scheme selection, so it overwrites
        /// unapplied edits in the controls. Setting Checked raises the CheckedChanged handlers, so
        /// enablement follows the scheme. Stored unit and process positions must lie within their
        /// combos or be -1, because an out-of-range SelectedIndex throws.
        /// </summary>
        private void InitSettingValues()
        {
            //初始化当前方案属性
            //初始化单位
            timeUnit_cbo.SelectedIndex = curSetting.UnitSetting.TimeIndex;
            voltUnit_cbo.SelectedIndex = curSetting.UnitSetting.VoltIndex;
            currentUnit_cbo.SelectedIndex = curSetting.UnitSetting.CurrIndex;
            frqUnit_cbo.SelectedIndex = curSetting.UnitSetting.FrqIndex;
            capacityUnit_cbo.SelectedIndex = curSetting.UnitSetting.ChargeIndex;
            timeUnit_chk.Checked = curSetting.UnitSetting.IsUseTime;
            voltUnit_chk.Checked = curSetting.UnitSetting.IsUseVolt;
            currentUnit_chk.Checked = curSetting.UnitSetting.IsUseCurr;
            frqUnit_chk.Checked = curSetting.UnitSetting.IsUseFrq;
            capacityUnit_chk.Checked = curSetting.UnitSetting.IsUseCharge;
            isAddUnitToTitle.Checked = curSetting.UnitSetting.IsAddUnitToTitle;

            //初始化标题
            graphTitle_txt.Text = curSetting.AllTitle.GraphTitle;
            // Fonts are matched by family name; a family missing on this machine gives -1 and
            // leaves the combo empty.
            graphTitleFont_cbo.SelectedIndex = graphTitleFont_cbo.Items.IndexOf(curSetting.AllTitle.GraphTitleFont.Name);
            graphTitleSize_num.Value = (decimal)curSetting.AllTitle.GraphTitleFont.Size;
            // Colours are looked up through Color.FromName of the stored name because Color
            // equality compares name and known-colour state as well as the ARGB value. Example: a
            // stored Red becomes Color.FromName("Red"), which equals the Red item in the list.
            graphTitleColor_cbo.SelectedIndex = graphTitleColor_cbo.Items.IndexOf(Color.FromName(curSetting.AllTitle.GraphTitleColor.Name));
            legendFont_cbo.SelectedIndex = legendFont_cbo.Items.IndexOf(curSetting.AllTitle.LegendFont.Name);
            legendSize_num.Value = (decimal)curSetting.AllTitle.LegendFont.Size;
            legendColor_cbo.SelectedIndex = legendColor_cbo.Items.IndexOf(Color.FromName(curSetting.AllTitle.LegendColor.Name));
            graphInfoFont_cbo.SelectedIndex = graphInfoFont_cbo.Items.IndexOf(curSetting.AllTitle.GraphInfoFont.Name);
            graphInfoSize_num.Value = (decimal)curSetting.AllTitle.GraphInfoFont.Size;
            graphInfoColor_cbo.SelectedItem = curSetting.AllTitle.GraphInfoColor;
            // This index lookup decides the final selection and replaces the direct SelectedItem
            // assignment on the line above.
            graphInfoColor_cbo.SelectedIndex = graphInfoColor_cbo.Items.IndexOf(Color.FromName(curSetting.AllTitle.GraphInfoColor.Name));
            graphTitle_chk.Checked = curSetting.AllTitle.IsUseGraphTitle;
            legend_chk.Checked = curSetting.AllTitle.IsUseLegend;
            graphInfo_chk.Checked = curSetting.AllTitle.IsUseGraphInfo;

            //初始化X轴
            xTitle_txt.Text = curSetting.AxisList[0].TitleText;
            xMin_txt.Text = curSetting.AxisList[0].ScaleMin.ToString();
            xMax_txt.Text = curSetting.AxisList[0].ScaleMax.ToString();
            xTitleColor_cbo.SelectedIndex = xTitleColor_cbo.Items.IndexOf(Color.FromName(curSetting.AxisList[0].AxisTitleColor.Name));
            xProcess_cbo.SelectedIndex = curSetting.AxisList[0].ProcessArrayIndex;
            xAxisColor_cbo.SelectedIndex = xAxisColor_cbo.Items.IndexOf(Color.FromName(curSetting.AxisList[0].AxisColor.Name));
            xRange_chk.Checked = curSetting.AxisList[0].IsUseRange;
            xProcess_chk.Checked = curSetting.AxisList[0].IsUseProcess;
            xReverse_chk.Checked = curSetting.AxisList[0].IsReverse;
            // A stored IsLog overrides the saved process index: the box is checked and the last
            // entry selected.
            if (curSetting.AxisList[0].IsLog)
            {
                xProcess_chk.Checked = true;
                xProcess_cbo.SelectedIndex = xProcess_cbo.Items.Count - 1;
            }
            xGrid_chk.Checked = (curSetting.AxisList[0].IsGrid);
            xZeroLine_chk.Checked = (curSetting.AxisList[0].IsZeroLine);

            //初始化Y1轴
            yTitle_txt.Text = curSetting.AxisList[1].TitleText;
            yMin_txt.Text = curSetting.AxisList[1].ScaleMin.ToString();
            yMax_txt.Text = curSetting.AxisList[1].ScaleMax.ToString();
            yTitleColor_cbo.SelectedIndex = yTitleColor_cbo.Items.IndexOf(Color.FromName(curSetting.AxisList[1].AxisTitleColor.Name));
            yProcess_cbo.SelectedIndex = curSetting.AxisList[1].ProcessArrayIndex;
            yAxisColor_cbo.SelectedIndex = yAxisColor_cbo.Items.IndexOf(Color.FromName(curSetting.AxisList[1].AxisColor.Name));
            yRange_chk.Checked = curSetting.AxisList[1].IsUseRange;
            yProcess_chk.Checked = curSetting.AxisList[1].IsUseProcess;
            yReverse_chk.Checked = curSetting.AxisList[1].IsReverse;
            if (curSetting.AxisList[1].IsLog)
            {
                // For Y1 the flag is also set on the scheme object itself, and the checkbox is
                // then updated from it.
                curSetting.AxisList[1].IsUseProcess = true;
                yProcess_cbo.SelectedIndex = yProcess_cbo.Items.Count - 1;
            }
            yProcess_chk.Checked = curSetting.AxisList[1].IsUseProcess;
            yGrid_chk.Checked = (curSetting.AxisList[1].IsGrid);
            yZeroLine_chk.Checked = (curSetting.AxisList[1].IsZeroLine);

            //初始化Y2轴
            y2Title_txt.Text = curSetting.AxisList[2].TitleText;
            y2Min_txt.Text = curSetting.AxisList[2].ScaleMin.ToString();
            y2Max_txt.Text = curSetting.AxisList[2].ScaleMax.ToString();
            y2TitleColor_cbo.SelectedIndex = y2TitleColor_cbo.Items.IndexOf(Color.FromName(curSetting.AxisList[2].AxisTitleColor.Name));
            y2Process_cbo.SelectedIndex = curSetting.AxisList[2].ProcessArrayIndex;
            y2AxisColor_cbo.SelectedIndex = y2AxisColor_cbo.Items.IndexOf(Color.FromName(curSetting.AxisList[2].AxisColor.Name));
            y2Range_chk.Checked = (curSetting.AxisList[2].IsUseRange);
            y2Process_chk.Checked = curSetting.AxisList[2].IsUseProcess;
            y2Reverse_chk.Checked = (curSetting.AxisList[2].IsReverse);
            if (curSetting.AxisList[2].IsLog)
            { 
                curSetting.AxisList[2].IsUseProcess = true;
                y2Process_cbo.SelectedIndex = y2Process_cbo.Items.Count - 1;
            }
            y2Process_chk.Checked = curSetting.AxisList[2].IsUseProcess;
            y2Grid_chk.Checked = (curSetting.AxisList[2].IsGrid);
            y2ZeroLine_chk.Checked = (curSetting.AxisList[2].IsZeroLine);

            //初始化坐标轴的字体属性
            axisFont_cbo.SelectedItem = curSetting.AxisList[0].AxisTitleFont.Name;
            axisSize_num.Value = (decimal)curSetting.AxisList[0].AxisTitleFont.Size;

            //初始化数据曲线表
            dataGridView1.Rows.Clear();
            for (int i = 0; i < curSetting.AllLineSetting.Count; i++)
            {
                int index = dataGridView1.Rows.Add();
                dataGridView1.Rows[index].Cells[0].Value = i + 1;
                dataGridView1.Rows[index].Cells[1].Value = curSetting.AllLineSetting[i].LineName;
            }
            // Making row 0 current selects the first curve's row, so the style controls follow the
            // new scheme's first curve.
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            }
        }

        /// <summary>
        /// Combo positions count only this graph's schemes, so the position is walked forward past
        /// other graphs' schemes. Example: for [A(other), B(this), C(this)] and position 1, i=0
        /// skips A and raises the target to 2, i=1 is B, and i=2 hits the target, so C is loaded.
        /// Curve style edits made in the previous scheme stay in memory, because the handlers
        /// already wrote them into its object.
        /// </summary>
        private void solution_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sourceIndex = solution_cbo.SelectedIndex;
            for (int i = 0; i < allSettings.Count; i++)
            {
                if (allSettings[i].GUID != GraphGuid)
                {
                    sourceIndex++;
                }
                if (i == sourceIndex)
                {
                    break;
                }     
            }

            curSetting = allSettings[sourceIndex];

            InitSettingValues();
        }

        /// <summary>
        /// Reads the controls into curSetting and marks it as the only scheme of this graph in use,
        /// which is the one InitSolutionList preselects next time. It then writes the whole list,
        /// other graphs included, to the file. The form stays open; this button is also the
        /// AcceptButton, so Enter applies.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            GetCurrentSettingValues();
            for (int i = 0; i < allSettings.Count; i++)
            {
                if (allSettings[i].GUID != GraphGuid)
                {
                    continue;
                }
                if (allSettings[i] == curSetting)
                {
                    allSettings[i].BUsing = true;
                }
                else
                {
                    allSettings[i].BUsing = false;
                }
            }

            string strContainer = CommonClass.SerializeObject2(allSettings);
            GraphSearlizeTool<List<GraphSetting>>.SaveInFile(strContainer, GraphSettingsStr);

            // Without a graph only the file is written.
            if (graph != null)
            {
                graph.UpdateGraphSettings(curSetting);
            }
        }

        /// <summary>
        /// btn_Cancel has CausesValidation off in the designer, so it closes the form even while a
        /// range box holds bad text.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// frmItem gets the current scheme and the shared list. On OK the combo is rebuilt from
        /// allSettings and the last of this graph's schemes is selected. Clearing the items resets
        /// the selection to -1, so the new index raises solution_cbo_SelectedIndexChanged and loads
        /// that scheme before the list is saved.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmItem frm = new frmItem("New", curSetting);
            frm.Text = "新增";
            frm.allSetting = allSettings;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                solution_cbo.Items.Clear();
                foreach (var scheme in allSettings)
                {
                    if (scheme.GUID != GraphGuid)
                    {
                        continue;
                    } 
                    solution_cbo.Items.Add(scheme.Name);
                }
                if (solution_cbo.Items.Count > 0)
                    solution_cbo.SelectedIndex = solution_cbo.Items.Count - 1;

                string strContainer = CommonClass.SerializeObject2(allSettings);
                GraphSearlizeTool<List<GraphSetting>>.SaveInFile(strContainer, GraphSettingsStr);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The default scheme is recognised only by its Chinese name, which RefreshText never
            // changes, so the check works in both languages.
            if (solution_cbo.SelectedItem.ToString() == "默认方案")
            {
                MessageBox.Show(this,"默认方案不可删除,只可以修改");
                return;
            }

            // Takes this graph's first scheme that has the selected name.
            string tempName = solution_cbo.SelectedItem.ToString();
            int index = 0;
            for (; index < allSettings.Count; index++)
            {
                if (allSettings[index].Name == tempName && allSettings[index].GUID == GraphGuid)
                {
                    break;
                }
            }
            allSettings.RemoveAt(index);
            solution_cbo.Items.Clear();
            foreach (var scheme in allSettings)
            {
                if (scheme.GUID != GraphGuid)
                {
                    continue;
                }  
                solution_cbo.Items.Add(scheme.Name);
            }
            // After the removal, the last remaining scheme of this graph is selected and loaded,
            // and the list is then saved.
            if(solution_cbo.Items.Count >0 )
                solution_cbo.SelectedIndex = solution_cbo.Items.Count - 1;


            string strContainer = CommonClass.SerializeObject2(allSettings);
            GraphSearlizeTool<List<GraphSetting>>.SaveInFile(strContainer, GraphSettingsStr);
        }

        /// <summary>
        /// Returns without a message for the default scheme. The designer hides btnRename, so this
        /// runs only if the button is shown. On OK the combo is rebuilt and the same position
        /// reselected, which reloads the scheme into the controls. The new name reaches the file
        /// only at the next Apply, Add, Delete or Reset.
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (solution_cbo.SelectedItem.ToString() == "默认方案")
            {
                return;
            }

            frmItem frm = new frmItem("Rename", curSetting);
            frm.Text = "重命名";
            frm.name = curSetting.Name;
            frm.allSetting = allSettings;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int tempIndex = solution_cbo.SelectedIndex;
                solution_cbo.Items.Clear();
                foreach (var scheme in allSettings)
                {
                    if (scheme.GUID != GraphGuid)
                    {
                        continue;
                    }
                    solution_cbo.Items.Add(scheme.Name);
                }
                solution_cbo.SelectedIndex = tempIndex;
            }
        }

        /// <summary>
        /// 画标记
        /// </summary>
        /// <param name="g"></param>
        /// <param name="thePoint"></param>
        /// <param name="markStyle"></param>
        private void DrawMark(Graphics g, Point thePoint, PointStyle markStyle)
        {
            // Preview overload: it draws at scale 1 in the colour of the curve at lineIndex, or
            // black when the scheme has no curves.
            float _zoomMultiple = 1;
            Color markColor; //标记颜色
            if (curSetting.AllLineSetting.Count != 0)
            {
                markColor = curSetting.AllLineSetting[lineIndex].TheMarkColor;
            }
            else
            {
                markColor = Color.Black;
            }
            DrawMark(g, thePoint, markStyle, markColor, _zoomMultiple);
        }

        /// <summary>
        /// 以给定颜色和倍数画标记，曲线上的标记也由此画出
        /// </summary>
        internal static void DrawMark(Graphics g, PointF thePoint, PointStyle markStyle, Color markColor, float _zoomMultiple)
        {
            // Shapes are placed around thePoint and scale with _zoomMultiple, except dot, which is
            // a 4x4 ellipse starting one pixel above and left of the point at any scale. Integer
            // casts truncate toward zero. At scale 1, squares and circles are 12 across and
            // diamonds reach 8 out on each side. Triangles have the apex 8 from the centre and the
            // base 4 away, with a half-width of 4 × 1.732 ≈ 6.93, which makes an equilateral
            // triangle centred on the point. Example: at scale 2 a cycle_empty circle is 24
            // across, from X−12 to X+12.
            switch (markStyle)
            {
                case PointStyle.none:
                    break;
                case PointStyle.dot:
                    //画小黑点
                    Rectangle dot = new Rectangle((int)(thePoint.X - 1), (int)(thePoint.Y - 1), 4, 4);
                    SolidBrush dotBrush = new SolidBrush(markColor);
                    g.FillEllipse(dotBrush, dot);
                    dotBrush.Dispose();
                    break;
                case PointStyle.square_empty:
                    //方框
                    Rectangle square = new Rectangle((int)(thePoint.X - 6 * _zoomMultiple), (int)(thePoint.Y - 6 * _zoomMultiple), (int)(12 * _zoomMultiple), (int)(12 * _zoomMultiple));
                    Pen squarePen = new Pen(markColor);
                    g.DrawRectangle(squarePen, square);
                    squarePen.Dispose();
                    break;
                case PointStyle.square_filled:
                    Rectangle theSquare = new Rectangle((int)(thePoint.X - 5 * _zoomMultiple), (int)(thePoint.Y - 5 * _zoomMultiple), (int)(12 * _zoomMultiple), (int)(12 * _zoomMultiple));
                    SolidBrush squareBrush = new SolidBrush(markColor);
                    g.FillRectangle(squareBrush, theSquare);
                    squareBrush.Dispose();
                    break;
                case PointStyle.cycle_empty:
                    //圆圈,条宽为1
                    Pen circlePen = new Pen(markColor, 1);
                    g.DrawEllipse(circlePen, (int)(thePoint.X - 6 * _zoomMultiple), (int)(thePoint.Y - 6 * _zoomMultiple), (int)(12 * _zoomMultiple), (int)(12 * _zoomMultiple));
                    circlePen.Dispose();
                    break;
                case PointStyle.cycle_filled:
                    //圆圈 填充
                    SolidBrush cycleBrush = new SolidBrush(markColor);
                    RectangleF ellipse1 = new RectangleF(thePoint.X - 6 * _zoomMultiple, thePoint.Y - 6 * _zoomMultiple, 12 * _zoomMultiple, 12 * _zoomMultiple);
                    g.FillEllipse(cycleBrush, ellipse1);
                    cycleBrush.Dispose();
                    break;
                case PointStyle.uptriangle_empty:
                    Pen uptriangle_pen = new Pen(markColor, 1);
                    PointF[] uptriangle_PointF = new PointF[3];
                    uptriangle_PointF[0] = new PointF(thePoint.X, thePoint.Y - 8 * _zoomMultiple);
                    uptriangle_PointF[1] = new PointF(thePoint.X + 4 * 1.732f * _zoomMultiple, thePoint.Y + 4 * _zoomMultiple);
                    uptriangle_PointF[2] = new PointF(thePoint.X - 4 * 1.732f * _zoomMultiple, thePoint.Y + 4 * _zoomMultiple);
                    g.DrawPolygon(uptriangle_pen, uptriangle_PointF);
                    uptriangle_pen.Dispose();
                    break;
                case PointStyle.uptriangle_filled:
                    SolidBrush uptriangle_brush = new SolidBrush(markColor);
                    PointF[] uptriangle_PointF2 = new PointF[3];
                    uptriangle_PointF2[0] = new PointF(thePoint.X, thePoint.Y - 8 * _zoomMultiple);
                    uptriangle_PointF2[1] = new PointF(thePoint.X + 4 * 1.732f * _zoomMultiple, thePoint.Y + 4 * _zoomMultiple);
                    uptriangle_PointF2[2] = new PointF(thePoint.X - 4 * 1.732f * _zoomMultiple, thePoint.Y + 4 * _zoomMultiple);
                    g.FillPolygon(uptriangle_brush, uptriangle_PointF2);
                    uptriangle_brush.Dispose();
                    break;
                case PointStyle.downtriangle_empty:
                    Pen downtriangle_pen = new Pen(markColor, 1);
                    PointF[] downtriangle_PointF = new PointF[3];
                    downtriangle_PointF[0] = new PointF(thePoint.X - 4 * 1.732f * _zoomMultiple, thePoint.Y - 4 * _zoomMultiple);
                    downtriangle_PointF[1] = new PointF(thePoint.X + 4 * 1.732f * _zoomMultiple, thePoint.Y - 4 * _zoomMultiple);
                    downtriangle_PointF[2] = new PointF(thePoint.X, thePoint.Y + 8 * _zoomMultiple);
                    g.DrawPolygon(downtriangle_pen, downtriangle_PointF);
                    downtriangle_pen.Dispose();
                    break;
                case PointStyle.downtriangle_filled:
                    SolidBrush downtriangle_brush = new SolidBrush(markColor);
                    PointF[] downtriangle_PointF2 = new PointF[3];
                    downtriangle_PointF2[0] = new PointF(thePoint.X - 4 * 1.732f * _zoomMultiple, thePoint.Y - 4 * _zoomMultiple);
                    downtriangle_PointF2[1] = new PointF(thePoint.X + 4 * 1.732f * _zoomMultiple, thePoint.Y - 4 * _zoomMultiple);
                    downtriangle_PointF2[2] = new PointF(thePoint.X, thePoint.Y + 8 * _zoomMultiple);
                    g.FillPolygon(downtriangle_brush, downtriangle_PointF2);
                    downtriangle_brush.Dispose();
                    break;
                case PointStyle.diamond_empty:
                    Pen diamond_pen = new Pen(markColor, 1);
                    PointF[] diamond_PointF = new PointF[4];
                    diamond_PointF[0] = new PointF(thePoint.X - 8 * _zoomMultiple, thePoint.Y);
                    diamond_PointF[1] = new PointF(thePoint.X, thePoint.Y - 8 * _zoomMultiple);
                    diamond_PointF[2] = new PointF(thePoint.X + 8 * _zoomMultiple, thePoint.Y);
                    diamond_PointF[3] = new PointF(thePoint.X, thePoint.Y + 8 * _zoomMultiple);
                    g.DrawPolygon(diamond_pen, diamond_PointF);
                    diamond_pen.Dispose();
                    break;
                case PointStyle.diamong_filled:
                    SolidBrush diamond_brush = new SolidBrush(markColor);
                    PointF[] diamond_PointF2 = new PointF[4];
                    diamond_PointF2[0] = new PointF(thePoint.X - 8 * _zoomMultiple, thePoint.Y);
                    diamond_PointF2[1] = new PointF(thePoint.X, thePoint.Y - 8 * _zoomMultiple);
                    diamond_PointF2[2] = new PointF(thePoint.X + 8 * _zoomMultiple, thePoint.Y);
                    diamond_PointF2[3] = new PointF(thePoint.X, thePoint.Y + 8 * _zoomMultiple);
                    g.FillPolygon(diamond_brush, diamond_PointF2);
                    diamond_brush.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Index 0 enables everything and 1 only the line inputs; any other value, 2 or -1, enables
        /// only the mark inputs. RefreshText's English items keep this order. The chosen index is
        /// stored on the selected curve when lineIndex is within its list.
        /// </summary>
        private void showType_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (showType_cbo.SelectedIndex == 0)
            {
                lineStyle_cbo.Enabled = true;
                lineColor_cbo.Enabled = true;
                markStyle_cbo.Enabled = true;
                markColor_cbo.Enabled = true;
                lineWidth_num.Enabled = true;
                markWidth_num.Enabled = true;
            }
            else if (showType_cbo.SelectedIndex == 1)
            {
                lineStyle_cbo.Enabled = true;
                lineColor_cbo.Enabled = true;
                markStyle_cbo.Enabled = false;
                markColor_cbo.Enabled = false;
                lineWidth_num.Enabled = true;
                markWidth_num.Enabled = false;
            }
            else
            {
                lineStyle_cbo.Enabled = false;
                lineColor_cbo.Enabled = false;
                markStyle_cbo.Enabled = true;
                markColor_cbo.Enabled = true;
                lineWidth_num.Enabled = false;
                markWidth_num.Enabled = true;
            }

            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
                curSetting.AllLineSetting[lineIndex].ShowTypeIndex = showType_cbo.SelectedIndex;
        }

        private void lineName_lsv_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the colour on the selected curve and repaints lineStyle_cbo, whose previews are
        /// drawn in that colour. The bounds check stops writes when the scheme has no curves.
        /// </summary>
        private void lineColor_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
            {
                curSetting.AllLineSetting[lineIndex].TheLineColor = (Color)lineColor_cbo.SelectedItem;

                //强制刷新界面下面展示线条形状的下拉框
                lineStyle_cbo.Invalidate();
            }
        }

        /// <summary>
        /// Turns the item name back into a LineStyle. The names came from Enum.GetNames in
        /// InitControl, so Enum.Parse matches them.
        /// </summary>
        private void lineStyle_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
            {
                curSetting.AllLineSetting[lineIndex].TheLineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), lineStyle_cbo.SelectedItem.ToString());

                //强制刷新界面下面展示线条形状的下拉框
                lineStyle_cbo.Invalidate();
            }
        }

        /// <summary>
        /// SelectedValueChanged also fires when code changes the index, so loading a curve writes
        /// its own colour back. The repaint redraws the mark previews in the new colour.
        /// </summary>
        private void markColor_cbo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
            {
                curSetting.AllLineSetting[lineIndex].TheMarkColor = (Color)markColor_cbo.SelectedItem;

                markStyle_cbo.Invalidate();
            }
        }

        /// <summary>
        /// Stores the mark style on the selected curve; the cast works because every item is a
        /// PointStyle.
        /// </summary>
        private void markStyle_cbo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
            {
                curSetting.AllLineSetting[lineIndex].TheMarkStyle = (PointStyle)markStyle_cbo.SelectedItem;

                markStyle_cbo.Invalidate();
            }
        }

        /// <summary>
        /// The decimal is cast to int; since the box has no decimal places, the value is already a
        /// whole number from 1 to 10.
        /// </summary>
        private void lineWidth_num_ValueChanged(object sender, EventArgs e)
        {
            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
            {
                curSetting.AllLineSetting[lineIndex].LineWidth = (int)lineWidth_num.Value;

                lineWidth_num.Invalidate();
            }
        }

        /// <summary>
        /// Same as the line width, for marks.
        /// </summary>
        private void markWidth_num_ValueChanged(object sender, EventArgs e)
        {
            if (lineIndex >= 0 && lineIndex < curSetting.AllLineSetting.Count)
            {
                curSetting.AllLineSetting[lineIndex].MarkWidth = (int)markWidth_num.Value;

                markWidth_num.Invalidate();
            }
        }

        /// <summary>
        /// 判断输入是否为数字
        /// </summary>
        private void range_txt_Validating(object sender, CancelEventArgs e)
        {
            // Shared by all six range boxes. It parses the same way as GetCurrentSettingValues, so
            // text accepted here also parses there; a box whose text does not parse keeps the focus.
            TextBox ctrl = (TextBox)sender;
            try
            {
                double.Parse(ctrl.Text);
            }
            catch
            {
                MessageBox.Show(this,"输入字符必须为数字");
                ctrl.Focus();
                e.Cancel = true;
            }
 
        }

        private void RefreshText()
        {
            // Any culture name other than exactly "zh-CN", "zh-TW" included, switches the texts to
            // English, while zh-CN keeps the designer's Chinese text. The check uses
            // CurrentCulture, not CurrentUICulture.
            bool isCN = Thread.CurrentThread.CurrentCulture.ToString() == "zh-CN";
            if (isCN)
                return;
            this.Text = "Graphic Setting";
            groupBox1.Text = "Programme";
            label1.Text = "Current";
            groupBox2.Text = "Graphical parameter settings";
            data_tab.Text = "Data curve";
            lineName_gro.Text = "Curve list";
            dataGridView1.Columns[0].HeaderText = "Number";
            dataGridView1.Columns[1].HeaderText = "Name";

            lineStyle_gro.Text = "Curvilinear pattern";
            label8.Text = "Display style";
            label14.Text = "Line";
            label15.Text = "Markup";
            btn_Ok.Text = "Apply";
            btn_Cancel.Text = "Close";
            x_tab.Text = "X";
            y_tab.Text = "Y";
            y2_tab.Text = "Y2";
            axises_tab.Text = "Axis";
            label16.Text = "Title";
            label17.Text = "Title Color";
            label19.Text = "Axis Color";
            xRange_chk.Text = "Range";
            xProcess_chk.Text = "Data";
            xReverse_chk.Text = "Reverse";
            xGrid_chk.Text = "Grid";
            xZeroLine_chk.Text = "Zero line";
            label2.Text = "Title Font";
            label21.Text = "Title";
            label20.Text = "Title Color";
            label18.Text = "Axis Color";
            yRange_chk.Text = "Range";
            yProcess_chk.Text = "Data";
            yReverse_chk.Text = "Reverse";
            yGrid_chk.Text = "Grid";
            yZeroLine_chk.Text = "Zero line";

            label24.Text = "Title";
            label23.Text = "Title Color";
            label22.Text = "Axis Color";
            y2Range_chk.Text = "Range";
            y2Process_chk.Text = "Data";
            y2Reverse_chk.Text = "Reverse";
            y2Grid_chk.Text = "Grid";
            y2ZeroLine_chk.Text = "Zero line";

            titles_tab.Text = "Notes";
            graphTitle_gro.Text = "Graphic Title";
            label3.Text = "title";
            label4.Text = "Font";
            label5.Text = "Color";
            legend_gro.Text = "Legend";
            label7.Text = "Font";
            label6.Text = "Color";

            // The showType items are replaced in the same order, so ShowTypeIndex values stay
            // valid in either language.
            showType_cbo.Items.Clear();
            showType_cbo.Items.Add("Line + Mark");
            showType_cbo.Items.Add("Line");
            showType_cbo.Items.Add("Mark");

            btnReset.Text = "Restore Settings";
        }

        /// <summary>
        /// Asks for confirmation, then deletes every scheme of this graph, saves the rest and
        /// closes without updating the graph, since the message asks for a restart. The next time
        /// the form is built with a graph, no saved scheme matches, so the passed setting is
        /// inserted as the graph's only scheme.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this,"确定恢复图形初始设置,恢复后需要重启软件生效", "提示", MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }

            // Walking backwards keeps RemoveAt from shifting entries not yet visited. Example:
            // [A(this), B(this), C(other)] skips C at 2, removes B at 1 and then A at 0, leaving
            // [C].
            for (int i = (allSettings.Count -1); i >=0 ; i--)
            {
                if (allSettings[i].GUID != GraphGuid)
                {
                    continue;
                }
                allSettings.RemoveAt(i);
            }

            string strContainer = CommonClass.SerializeObject2(allSettings);
            GraphSearlizeTool<List<GraphSetting>>.SaveInFile(strContainer, GraphSettingsStr);
            Close();
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Row i of the grid is curve i of curSetting.AllLineSetting. The grid is full-row and
            // single-select, but it also raises this event while its selection is cleared.
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // lineIndex is set before the controls change, because each assignment below
                // raises a handler that writes into curve lineIndex. If it were set afterwards,
                // the new curve's values would land on the previous curve.
                lineIndex = dataGridView1.SelectedRows[0].Index;
                // Repaints the line previews in the new curve's colour.
                lineStyle_cbo.Invalidate();
                showType_cbo.SelectedIndex = curSetting.AllLineSetting[lineIndex].ShowTypeIndex;
                lineStyle_cbo.SelectedItem = curSetting.AllLineSetting[lineIndex].TheLineStyle.ToString();
                lineColor_cbo.SelectedItem = curSetting.AllLineSetting[lineIndex].TheLineColor;
                //标记类型
                markStyle_cbo.SelectedItem = curSetting.AllLineSetting[lineIndex].TheMarkStyle;
                markColor_cbo.SelectedItem = curSetting.AllLineSetting[lineIndex].TheMarkColor;
                // A stored width of 0 shows as 1, the lowest value the box accepts; if the box
                // value changes, ValueChanged then stores 1 on the curve.
                lineWidth_num.Value = curSetting.AllLineSetting[lineIndex].LineWidth == 0 ? 1 : curSetting.AllLineSetting[lineIndex].LineWidth;

                markWidth_num.Value = curSetting.AllLineSetting[lineIndex].MarkWidth == 0 ? 1 : curSetting.AllLineSetting[lineIndex].MarkWidth;
                // Refresh repaints the whole form at once, so the mark previews also take the new
                // curve's colour.
                this.Refresh();
            }
        }
    }
}
