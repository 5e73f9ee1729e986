// Stand-in for the FDT frame's hosting of the plug-in's views (ActiveX controls): opens a view by its class
// name in a window of its own (Init with a new invoke id and the DTM), closes it when the view asks for it
// (CloseActivex) or the user closes the window (PrepareToRelease), and opens the views a view asks the frame
// for through the FDT items (&&private_FDT&&FDT_Operation "IFdtActiveX::OpenActiveXControlRequest").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Frame
{
    public static class ViewHost
    {
        private const string FDT_OPERATION = "&&private_FDT&&FDT_Operation";
        private const string FDT_VIEWNAME = "&&private_FDT&&ActiveX_Viewname";
        private const string OPEN_REQUEST = "IFdtActiveX::OpenActiveXControlRequest";

        private static readonly Dictionary<string, Form> forms = new Dictionary<string, Form>();
        private static readonly Dictionary<string, IView> starting = new Dictionary<string, IView>();
        private static readonly HashSet<string> closing = new HashSet<string>();
        private static readonly HashSet<AppletItemManager> hooked = new HashSet<AppletItemManager>();
        private static int nextInvokeId = 1;

        /// <summary>
        /// Creates the view named by its class name (a UserControl and IDtmActiveXControl of the plug-in or the
        /// library), calls Init(invokeId, functionCall, dtm) and shows it in a window; null if there is no such
        /// view or Init fails.
        /// </summary>
        public static Form Open(FrameDtm dtm, string className)
        {
            Type type = FindView(className);
            if (type == null)
            {
                return null;
            }
            Hook(dtm);
            UserControl view = (UserControl)Activator.CreateInstance(type);
            string invokeId = "View" + nextInvokeId++;
            Form form = new Form();
            form.Text = type.Name;
            form.ClientSize = view.Size;
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);

            // The view names itself in fncStartFormbyRef; the frame hands back the view it is starting.
            starting[type.FullName] = view as IView;
            bool started;
            try
            {
                started = ((IDtmActiveXControl)view).Init(invokeId, string.Empty, dtm);
            }
            finally
            {
                starting.Remove(type.FullName);
            }
            if (!started)
            {
                form.Dispose();
                return null;
            }
            forms[invokeId] = form;
            form.FormClosed += delegate
            {
                forms.Remove(invokeId);
                closing.Remove(invokeId);
                ((IDtmActiveXControl)view).PrepareToRelease();
            };
            form.Show();
            if (view is IView)
            {
                dtm.Items.Refresh((IView)view);
            }
            return form;
        }

        /// <summary>Closes the window of the view with this invoke id, once the current event has been handled.</summary>
        public static void Close(string invokeId)
        {
            Form form;
            // A view may ask more than once (e.g. OK after discarding invalid data); the first request closes it.
            if (invokeId != null && forms.TryGetValue(invokeId, out form) && !form.IsDisposed && closing.Add(invokeId))
            {
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
        }

        private static Type FindView(string className)
        {
            Type[] candidates = typeof(EvteVik.AlwaysView).Assembly.GetTypes().Concat(typeof(IView).Assembly.GetTypes()).ToArray();
            return candidates.FirstOrDefault(t => (t.Name == className || t.FullName == className)
                && typeof(UserControl).IsAssignableFrom(t) && typeof(IDtmActiveXControl).IsAssignableFrom(t) && !t.IsAbstract);
        }

        private static void Hook(FrameDtm dtm)
        {
            AppletItemManager items = dtm.Items;
            if (!hooked.Add(items))
            {
                return;
            }
            items.FormStarter = name =>
            {
                IView view;
                return starting.TryGetValue(name, out view) ? view : null;
            };
            items.CloseActivexRequested += Close;
            items.ItemChanged += name =>
            {
                if (name == FDT_OPERATION && Convert.ToString(items.GetValue(FDT_OPERATION)) == OPEN_REQUEST)
                {
                    items.PutValue(FDT_OPERATION, string.Empty);
                    Open(dtm, Convert.ToString(items.GetValue(FDT_VIEWNAME)));
                }
            };
        }
    }
}
