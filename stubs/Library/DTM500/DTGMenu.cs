// Stand-in for the library's DTM menu entry: its state lives in the item "&&Menu_State&&<name>".
namespace DRAVEVIO.DTM500.Library
{
    public class DTGMenu
    {
        /// <summary>Menu state bits: 1 visible, 2 active, 4 checked.</summary>
        public const int Visible = 1, Active = 2, Checked = 4;

        private readonly DTGSVItems items;

        internal DTGMenu(DTGSVItems items, string identifier, MenuType type)
        {
            this.items = items;
            Identifier = identifier;
            Type = type;
        }

        public string Identifier { get; private set; }

        public MenuType Type { get; private set; }

        public string ItemName
        {
            get { return "&&Menu_State&&" + Identifier; }
        }

        public int State
        {
            get { return System.Convert.ToInt32(items.GetItemCurrentValue(ItemName)); }
            set { items.PutItemValue(ItemName, value); }
        }
    }
}
