// PLACEHOLDER (issue 7 replaces this file): menu screens.
using System.Windows.Forms;

namespace WELNOVIA
{
    public class LogOn : Form { }
    public class UserManagement : Form { }
    public class Port : Form { }
    public class UPH : Form { }
    public class DateNG : Form { }
    public class Warning : Form { }
    public class LeakCompensate : Form { }
}
