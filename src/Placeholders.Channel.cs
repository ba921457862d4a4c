// PLACEHOLDER (issue 3 replaces this file): network settings screen.
using System.Windows.Forms;

namespace WELNOVIA
{
    public class ConfigTCP : Form { }
}
