/*
 * Wraps an XPath step node with its owning CasioSequence, and converts implicitly back to the
 * node.
 */
using System.Xml.XPath;

namespace CasioEXF1Support
{
    class CasioStep
    {
        internal XPathNavigator Step { get; set; }
        internal CasioSequence parent { get; set; }
        public static implicit operator XPathNavigator(CasioStep step)
        {
            return step.Step;
        }
    }
}
