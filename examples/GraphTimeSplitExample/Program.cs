using System;
using System.Data;
using System.Windows.Forms;

namespace GraphTimeSplitExample
{
    /// <summary>
    /// Shows a GraphTimeSplit with two sections added through its own calls; "GetData" (and
    /// closing the window) prints the sections the control holds after the user's edits.
    /// </summary>
    static class Program
    {
        static void Print(GraphTimeSplit.GraphTimeSplit split)
        {
            DataTable dt;
            split.GetData(out dt);
            foreach (DataRow row in dt.Rows)
            {
                Console.WriteLine("{0} - {1}", row["StartTime"], row["EndTime"]);
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "GraphTimeSplit", Width = 620, Height = 320 };
            // The control keeps its designed width, 576: it bounds a section by its ruler's width,
            // two days of 5-minute points. Without scroll bars (which a font-scaled control shows
            // under Mono) the ruler takes that whole width.
            GraphTimeSplit.GraphTimeSplit split = new GraphTimeSplit.GraphTimeSplit { Dock = DockStyle.Left, AutoScroll = false, Width = 576, FirstDay = DateTime.Today };
            Button getData = new Button { Text = "GetData", Dock = DockStyle.Bottom };
            getData.Click += (s, e) => Print(split);
            form.Controls.Add(split);
            form.Controls.Add(getData);
            split.AddAtLast();
            split.AddAtLast();
            form.FormClosed += (s, e) => Print(split);
            Application.Run(form);
        }
    }
}
