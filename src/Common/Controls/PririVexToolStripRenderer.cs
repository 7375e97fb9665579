/*
 * The renderer the program's windows set for all their tool strips and menus
 * (ToolStripManager.Renderer): the professional look with square corners.
 */
using System.Windows.Forms;

namespace Common.Controls
{
    public class PririVexToolStripRenderer : ToolStripProfessionalRenderer
    {
        public PririVexToolStripRenderer()
        {
            RoundedEdges = false;
        }
    }
}
