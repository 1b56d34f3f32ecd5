/*
 * Pairs an XPath sequence node with its parameter array; the implicit conversion lets it be passed
 * as that node.
 */
using System.Xml.XPath;

namespace CasioEXF1Support
{
    class CasioSequence
    {
        internal XPathNavigator SequenceElement { get; set; }
        internal object[] parameters { get; set; }
        public static implicit operator XPathNavigator(CasioSequence sequence)
        {
            return sequence.SequenceElement;
        }
    }
}
