// PLACEHOLDER (issue 6 replaces this file): PLC manual screen.
using System.Windows.Forms;

namespace WELNOVIA
{
    public class PLCConfig : Form { }
}
