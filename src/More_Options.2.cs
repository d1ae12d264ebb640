/*
 * Builds the options window and keeps the menu that opened it, for passing on later.
 */
using System.Windows.Forms;

namespace Casino
{
    public partial class More_Options : Form
    {
        Selector selector;

        public More_Options(Selector initSelector)
        {
            InitializeComponent();
            selector = initSelector;
        }

    }
}
