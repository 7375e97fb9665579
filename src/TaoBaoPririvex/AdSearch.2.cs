using System.Timers;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AdSearch : Form
    {
    }
}
