/*
 * The program's split container. The windows use only what SplitContainer offers and set its
 * colours, sizes and splitter themselves.
 */
using System.Windows.Forms;

namespace Common.Controls
{
    public class PririVexSplitContainer : SplitContainer
    {
    }
}
