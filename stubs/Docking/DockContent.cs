/*
 * Stand-in for YS.Docking.DockContent, the window type of a docking library that can't be had
 * here. Its docking host is not part of this repository, so a DockContent is a plain Form: the
 * program shows it on its own.
 */
using System.Windows.Forms;

namespace YS.Docking
{
    public class DockContent : Form
    {
    }
}
