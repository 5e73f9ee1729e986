// Stand-in for the FDT frame (the host program): starts AlwaysView on a simulated device and shows the frame's
// view of the DTM instance. Usage: Frame.exe [49|50|51] [name=value ...] (device values; "&&..." frame items;
// "response.<cmd>=<code>" device response codes; an empty value removes a device value).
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
            int deviceType = args.Length > 0 ? int.Parse(args[0]) : 51;
            var values = args.Skip(1).Where(a => a.Contains("=")).ToDictionary(a => a.Substring(0, a.IndexOf('=')), a => a.Substring(a.IndexOf('=') + 1));
            FrameDtm dtm = FrameDtm.Start(deviceType, values);
            Application.Run(new FrameForm(dtm));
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
            dtm.Items.ItemChanged += name => ShowState();
            ShowState();
            Shown += (s, e) => Console.WriteLine(status.Text);
        }

        private void AddButton(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            buttons.Controls.Add(button);
        }

        private void ShowState()
        {
            var lines = new List<string>
            {
                "AlwaysView registration:  " + (dtm.RegisterResult == GeneralCodes.ALL_OK ? "ALL_OK" : "EXE_ERR"),
                "DEVICE_ID_DISPLAY:        " + dtm.Items.GetValue("DEVICE_ID_DISPLAY"),
                "Device type (DeviceInfo): " + DeviceInfo.DeviceProperty.nDeviceType,
                "Device data file:         " + dtm.Device.DataFile,
                "Response codes from:      " + dtm.ResponseCodeFile,
                "&&private&&PRINT_FILE:    " + dtm.Items.GetValue("&&private&&PRINT_FILE"),
                "Connected:                " + dtm.Device.Connected,
                "",
                "Menu states (1 visible, 2 active, 4 checked):"
            };
            lines.AddRange(Menus.Select(m => "  " + m.PadRight(22) + dtm.Items.GetValue("&&Menu_State&&" + m)));
            status.Text = string.Join(Environment.NewLine, lines);
        }
    }
}
