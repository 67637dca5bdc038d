/*
 * CodeDomSerializer subclass that MyDownButtonBase names in its DesignerSerializer attribute.
 */
using System.CodeDom;
using System.ComponentModel.Design.Serialization;

namespace DradaRen.UI.Controls
{
    public class MyDownButtonCodeDomSerializer : CodeDomSerializer
    {
    }
}
