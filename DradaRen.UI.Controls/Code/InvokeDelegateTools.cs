/*
 * Declares the public InvokeDelegateTools class, which has no members.
 */
using System.Windows.Forms;

namespace DradaRen.UI.Controls.Code
{
    public class InvokeDelegateTools
    {
    }
}
