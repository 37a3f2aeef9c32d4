using System.Windows.Forms;

namespace Transfer
{
    /// <summary>
    /// The factory return set-up: the factory (partyId) and its catalogue (prodCatalogId) that the
    /// return screens take their products from and send the goods back to.
    /// </summary>
    public class OnLinePorductReturnGoodsConfig : Form
    {
        public string prodCatalogId;
        public string partyId;
    }
}
