using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PosCommons.CommonMethod;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using Transfer;

namespace PosHost
{
    /// <summary>
    /// The host's part around the POS screens, and no more: the store logs in from the program's
    /// settings, the main window is created and opens a screen the way the POS main window does,
    /// and shows itself again when the screen is left.
    /// Start: PosHost.exe [screen], the screen named as in Screens (default "return").
    /// </summary>
    public static class Program
    {
        /// <summary>A screen the main window opens: its menu title and how it is made.</summary>
        public class Screen
        {
            public string Title;
            public Func<BaseMainForm, Form> Make;
        }

        /// <summary>The screens by the name given on the command line, in menu order.</summary>
        public static readonly Dictionary<string, Screen> Screens = new Dictionary<string, Screen>
        {
            // F001 and its catalogue FC001 are the factory seeded in the back-end stand-in.
            { "return", new Screen { Title = "门店退货申请", Make = host => new NewOnLineProductReturnTransfer(new OnLinePorductReturnGoodsConfig { partyId = "F001", prodCatalogId = "FC001" }) } },
            { "residue", new Screen { Title = "门店残渣报损", Make = host => new NewOnLineProductStockTransfer(host) } },
            // The older versions of the residue and return screens.
            { "residue-old", new Screen { Title = "门店残渣报损(旧)", Make = host => new OnLineProductStockTransfer(host) } },
            { "return-old", new Screen { Title = "门店退货申请(旧)", Make = host => new OnLineProductReturnTransfer(new OnLinePorductReturnGoodsConfig { partyId = "F001", prodCatalogId = "FC001" }) } },
        };

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Open(args.Length > 0 ? args[0] : "return"));
        }

        /// <summary>Logs the store in from the settings: the session (UserLoginModel) and the till's printer.</summary>
        public static void LogIn()
        {
            UserLoginModel.PRODUCT_STORE_ID = SystemCommon.getStringSystemParam("PRODUCT_STORE_ID");
            UserLoginModel.USER_LOGIN_ID = UserLoginModel.PRODUCT_STORE_ID;
            UserLoginModel.PARTY_ID = SystemCommon.getStringSystemParam("PARTY_ID");
            UserLoginModel.SCALE_ID = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini");
            isPrintParameter.printPaperType = SystemCommon.getStringSystemParam("PrintPaperType");
            isPrintParameter.scPrintName = SystemCommon.getStringSystemParam("ScPrintName");
            isPrintParameter.scPrintId = SystemCommon.getStringSystemParam("ScPrintId");
        }

        /// <summary>
        /// Logs the store in and creates the main window, with a menu button per screen; once
        /// shown, it opens the named screen. Run it with Application.Run.
        /// </summary>
        public static BaseMainForm Open(string screen)
        {
            LogIn();
            BaseMainForm host = new BaseMainForm { Text = "门店POS", Size = new Size(800, 600), WindowState = FormWindowState.Maximized };
            FlowLayoutPanel menu = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(20) };
            foreach (KeyValuePair<string, Screen> s in Screens)
            {
                Button button = new Button { Text = s.Value.Title, Size = new Size(220, 80), Font = new Font("微软雅黑", 14F) };
                button.Click += (sender, e) => Show(host, s.Value);
                menu.Controls.Add(button);
            }
            host.Controls.Add(menu);
            host.Shown += (sender, e) => Show(host, Screens[screen]);
            return host;
        }

        /// <summary>Hides the main window behind the screen and shows it again when the screen closes.</summary>
        private static void Show(BaseMainForm host, Screen screen)
        {
            Form form = screen.Make(host);
            form.FormClosed += (sender, e) =>
            {
                host.Visible = true;
                host.BringToFront();
            };
            host.Visible = false;
            form.Show();
        }
    }
}
