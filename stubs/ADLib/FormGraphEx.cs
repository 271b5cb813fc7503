// Stand-in for the maker's ADLib library (not served by any registry): a live graph window that
// keeps each channel's recent samples and draws the used, enabled series of the chosen channel
// with GDI+ (Mono's Chart control throws NotImplementedException).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ADLib.DynamicGraphEx
{
    public class FormGraphEx : Form
    {
        private const int SERIES_CNT = 7;
        private const int SAMPLE_CNT = 200;

        private readonly List<double[]>[] m_samples;
        private readonly string[][] m_names;
        private readonly double[][] m_rangeY;
        private readonly Color[] m_colors = new Color[SERIES_CNT];
        private readonly bool[] m_enabled = new bool[SERIES_CNT];
        private readonly bool[] m_used = new bool[SERIES_CNT];
        private Docking m_legend = Docking.Top;
        private readonly ComboBox cbbChannel = new ComboBox();
        private readonly Panel pnlGraph = new Panel();

        public bool DisplayOn { get; private set; }

        /// <summary>The options after the title are accepted for the callers' sake and not used.</summary>
        public FormGraphEx(int channelCount, string title, params object[] options)
        {
            m_samples = new List<double[]>[channelCount];
            m_names = new string[channelCount][];
            m_rangeY = new double[channelCount][];
            for (int ch = 0; ch < channelCount; ch++)
            {
                m_samples[ch] = new List<double[]>();
                m_names[ch] = new string[SERIES_CNT];
                m_rangeY[ch] = new double[] { 0, 10, 2 };
                cbbChannel.Items.Add(ch == 0 ? "DM" : "CH " + ch);
            }
            for (int s = 0; s < SERIES_CNT; s++) m_colors[s] = Color.Black;

            Text = title;
            ClientSize = new Size(640, 360);
            cbbChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbbChannel.Dock = DockStyle.Top;
            cbbChannel.SelectedIndex = channelCount > 1 ? 1 : 0;
            cbbChannel.SelectedIndexChanged += (s, e) => pnlGraph.Invalidate();
            pnlGraph.Dock = DockStyle.Fill;
            pnlGraph.BackColor = Color.White;
            pnlGraph.Paint += pnlGraph_Paint;
            Controls.Add(pnlGraph);
            Controls.Add(cbbChannel);
            Shown += (s, e) => DisplayOn = true;
            FormClosed += (s, e) => DisplayOn = false;
        }

        public void SetSeriesNames(int ch, params string[] names) { Array.Copy(names, m_names[ch], Math.Min(names.Length, SERIES_CNT)); }

        public void SetViewOptionY1(int ch, double min, double max, double interval) { m_rangeY[ch] = new double[] { min, max, interval }; }

        public void SetSeriesColor(int series, Color color) { m_colors[series] = color; }

        public void SetSeriesEnabled(int series, bool enabled) { m_enabled[series] = enabled; }

        public void SetSeriesUsed(int series, bool used) { m_used[series] = used; }

        public void SetLegendLocation(Docking docking) { m_legend = docking; }

        /// <summary>Series 0 is the percent, 1 the threshold and 2 the touch state (0 or 1).</summary>
        public void UpdateGraph(int ch, bool touch, double percent, double threshold)
        {
            lock (m_samples)
            {
                m_samples[ch].Add(new double[] { percent, threshold, touch ? 1 : 0 });
                if (m_samples[ch].Count > SAMPLE_CNT) m_samples[ch].RemoveAt(0);
            }
            if (ch == cbbChannel.SelectedIndex) pnlGraph.Invalidate();
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            int ch = cbbChannel.SelectedIndex;
            if (ch < 0) return;
            Graphics g = e.Graphics;
            double min = m_rangeY[ch][0], max = m_rangeY[ch][1], step = m_rangeY[ch][2];
            Rectangle area = new Rectangle(40, m_legend == Docking.Top ? 24 : 8, pnlGraph.Width - 50, pnlGraph.Height - 40);
            if (area.Width <= 0 || area.Height <= 0 || max <= min) return;
            Func<double, float> toY = v => (float)(area.Bottom - (Math.Max(min, Math.Min(max, v)) - min) / (max - min) * area.Height);

            for (double v = min; step > 0 && v <= max; v += step)
            {
                g.DrawLine(Pens.LightGray, area.Left, toY(v), area.Right, toY(v));
                g.DrawString(v.ToString(), Font, Brushes.Black, 2, toY(v) - 6);
            }
            g.DrawRectangle(Pens.Gray, area);

            int legendX = area.Left;
            int legendY = m_legend == Docking.Top ? 4 : area.Bottom + 8;
            lock (m_samples)
            {
                List<double[]> samples = m_samples[ch];
                for (int s = 0; s < 3; s++)
                {
                    if (!m_used[s] || !m_enabled[s]) continue;
                    using (Pen pen = new Pen(m_colors[s], 2))
                    {
                        for (int i = 1; i < samples.Count; i++)
                        {
                            float x0 = area.Left + (i - 1) * area.Width / (float)SAMPLE_CNT;
                            float x1 = area.Left + i * area.Width / (float)SAMPLE_CNT;
                            g.DrawLine(pen, x0, toY(samples[i - 1][s]), x1, toY(samples[i][s]));
                        }
                        g.DrawLine(pen, legendX, legendY + 7, legendX + 16, legendY + 7);
                    }
                    g.DrawString(m_names[ch][s] ?? "", Font, Brushes.Black, legendX + 20, legendY);
                    legendX += 90;
                }
            }
        }
    }
}
