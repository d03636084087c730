// Stand-in for unvell.ReoGrid (not served by any registry here): just the control type and the
// CellTypes namespace that Form1 names, so that its field and using compile. Nothing calls them.
namespace unvell.ReoGrid
{
    public class ReoGridControl : System.Windows.Forms.Control
    {
    }
}

namespace unvell.ReoGrid.CellTypes
{
}
