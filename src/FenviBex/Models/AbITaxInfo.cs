/*
 * Pairs a tax rate with a posting_gl AbIIDValue that the constructor creates, so posting_gl is
 * never null on a new object.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;

    public class AbITaxInfo
    {
        [DataMember]
        public double tax_rate;

        [DataMember]
        public AbIIDValue posting_gl;

        public AbITaxInfo()
        {
            this.posting_gl = new AbIIDValue();
        }
    }
}
