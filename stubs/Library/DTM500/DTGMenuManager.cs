// Stand-in for the library's menu state manager: keeps the DTM's menu states in "&&Menu_State&&<menu>" items,
// set by the connection state: a Button menu is always active and checked while connected, a block menu is active
// only while connected, a LastState menu keeps its state.
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGMenuManager
    {
        private readonly DTGSVItems items;
        private readonly Dictionary<string, DTGMenu> menus = new Dictionary<string, DTGMenu>();

        public DTGMenuManager(DTGSVItems items)
        {
            this.items = items;
        }

        public void AddMenu(string menuIdentifier, MenuType type)
        {
            var menu = new DTGMenu(items, menuIdentifier, type);
            menus[menuIdentifier] = menu;
            menu.State = DTGMenu.Visible | DTGMenu.Active;
        }

        public void EnableDisableMenus(ConnectState state)
        {
            bool connected = state == ConnectState.DEVICECONNECTED;
            foreach (DTGMenu menu in menus.Values)
            {
                if (menu.Type == MenuType.Button)
                {
                    menu.State = DTGMenu.Visible | DTGMenu.Active | (connected ? DTGMenu.Checked : 0);
                }
                else if (menu.Type == MenuType.block)
                {
                    menu.State = DTGMenu.Visible | (connected ? DTGMenu.Active : 0);
                }
            }
        }

        public DTGMenu GetMenu(string menuIdentifier)
        {
            DTGMenu menu;
            menus.TryGetValue(menuIdentifier, out menu);
            return menu;
        }
    }
}
