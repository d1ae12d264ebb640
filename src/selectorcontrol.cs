/*
 * Main menu window; the constructor only builds the designer's controls.
 */
using System.Windows.Forms;
using System.Media;

namespace Casino
{
    public partial class Selector : Form
    {
        public Selector()
        {
            InitializeComponent();
        }
    }
}
