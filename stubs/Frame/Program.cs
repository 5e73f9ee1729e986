// Stand-in for the FDT frame (the host program): starts AlwaysView on a simulated device and shows the frame's
// view of the DTM instance. Usage: Frame.exe [49|50|51] [name=value ...] (device values; "&&..." frame items;
// "response.<cmd>=<code>" device response codes; an empty value removes a device value) [+name=value | +SEQUENCE ...]
// (after the start: set a frame item, or run a sequence, as the frame's buttons do) [--view <class name>] (opens that
// view of the plug-in, e.g. --view Communication).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using EvteVik;

namespace Frame
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            int viewAt = Array.IndexOf(args, "--view");
            string view = viewAt >= 0 && viewAt + 1 < args.Length ? args[viewAt + 1] : null;
            args = args.Where((a, i) => viewAt < 0 || (i != viewAt && i != viewAt + 1)).ToArray();
            int deviceType = args.Length > 0 ? int.Parse(args[0]) : 51;
            var values = args.Skip(1).Where(a => a.Contains("=") && !a.StartsWith("+")).ToDictionary(a => a.Substring(0, a.IndexOf('=')), a => a.Substring(a.IndexOf('=') + 1));
            FrameDtm dtm = FrameDtm.Start(deviceType, values);
            var form = new FrameForm(dtm);
            foreach (string action in args.Where(a => a.StartsWith("+")))
            {
                form.Do(action.Substring(1));
            }
            if (view != null)
            {
                form.Shown += (s, e) => ViewHost.Open(dtm, view);
            }
            Application.Run(form);
        }
    }

    /// <summary>The frame's window: the state of the DTM instance and the frame's own controls.</summary>
    public class FrameForm : Form
    {
        private static readonly string[] Menus = { "Connect", "Disconnect", "Identification", "MainOperation", "About", "LoadFromDataBase",
            "SaveToDataBase", "Print", "Parameterize", "Calibration", "MenuSetSlaveAddr", "LoadFromDevice", "SaveToDevice", "EasySetUp",
            "Diagnosis", "Simulation", "Operate", "Resets", "DTM_EXTRAS_COMM", "DTM_EXTRAS_GENERAL" };

        private readonly FrameDtm dtm;
        private readonly TextBox status = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Font = new Font(FontFamily.GenericMonospace, 9) };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        public FrameForm(FrameDtm dtm)
        {
            this.dtm = dtm;
            Text = "Frame - DTM instance of device type " + dtm.Device.DeviceType;
            Size = new Size(640, 560);
            Controls.Add(status);
            Controls.Add(buttons);
            AddButton("Connect", dtm.Connect);
            AddButton("Disconnect", dtm.Disconnect);
            AddButton("Upload", () => dtm.Items.RunSequence("UPLOAD"));
            AddButton("Download", () => dtm.Items.RunSequence("DOWNLOAD"));
            AddButton("Easy Setup", () => OpenEasySetupStep(dtm, "SensorSetupUserControl_ES_Layout"));
            AddButton("End Easy Setup", () => EndEasySetup(dtm));
            var item = new TextBox { Width = 260, Text = "&&private&&CountryCode=1031" };
            buttons.Controls.Add(item);
            AddButton("Set frame item", () => Do(item.Text));
            dtm.Items.ItemChanged += name => ShowState();
            ShowState();
            Shown += (s, e) => Console.WriteLine(status.Text);
        }

        /// <summary>Opens a step of the Easy Setup: the view, told that it is launched from Easy Setup.</summary>
        public static Form OpenEasySetupStep(FrameDtm dtm, string className)
        {
            Form form = ViewHost.Open(dtm, className);
            if (form != null)
            {
                ((IResource)form.Controls[0]).IsLaunchedFromEasySetUp();
            }
            return form;
        }

        /// <summary>Ends the Easy Setup: the values set in its steps are downloaded to the device.</summary>
        public static GeneralCodes EndEasySetup(FrameDtm dtm)
        {
            return dtm.Items.RunSequence("EasySetUp_Download");
        }

        private void AddButton(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            buttons.Controls.Add(button);
        }

        /// <summary>"name=value" sets the frame-side item (e.g. &&private&&UserLevel=3, &&private_PM&&TagName=abc);
        /// a name alone runs that sequence (UPLOAD, DOWNLOAD).</summary>
        public void Do(string text)
        {
            if (FrameCalls.Do(dtm, text)) return;
            int eq = text.IndexOf('=');
            if (eq > 0)
            {
                dtm.SetFrameItem(text.Substring(0, eq).Trim(), Stubs.Device.SimulatedDevice.Parse(text.Substring(eq + 1).Trim()));
            }
            else
            {
                Console.WriteLine(text + ": " + (dtm.Items.RunSequence(text.Trim()) == GeneralCodes.ALL_OK ? "ALL_OK" : "EXE_ERR"));
            }
        }

        private void ShowState()
        {
            var lines = new List<string>
            {
                "AlwaysView registration:  " + (dtm.RegisterResult == GeneralCodes.ALL_OK ? "ALL_OK" : "EXE_ERR"),
                "DEVICE_ID_DISPLAY:        " + dtm.Items.GetValue("DEVICE_ID_DISPLAY"),
                "Device type (DeviceInfo): " + DeviceInfo.DeviceProperty.nDeviceType,
                "Device data file:         " + dtm.Device.DataFile,
                "&&private&&PRINT_FILE:    " + dtm.Items.GetValue("&&private&&PRINT_FILE"),
                "Connected:                " + dtm.Device.Connected,
                "tag / frame tag name:     " + dtm.Items.GetValue("tag") + " / " + dtm.Items.GetValue("&&private_PM&&TagName"),
                "Culture / user level:     " + (dtm.AlwaysView == null ? "" : ((IAlwaysView)dtm.AlwaysView).CurrentFrameCulture.Name + " / " + ((IAlwaysView)dtm.AlwaysView).UserLevel),
                "Last message:             " + Dlg.Messages.LastOrDefault(),
                "",
                "Menu states (1 visible, 2 active, 4 checked):"
            };
            lines.AddRange(Menus.Select(m => "  " + m.PadRight(22) + dtm.Items.GetValue("&&Menu_State&&" + m)));
            status.Text = string.Join(Environment.NewLine, lines);
        }
    }
}
