/*
 * Holds the parts of a voucher number and assembles them into the display string vno.
 * SetCombinedVNo derives vno from prefix, num, digits and suffix, and CopyFrom duplicates all five
 * fields from another instance.
 */
namespace FenviBex
{
    [System.Runtime.Serialization.DataContract]
    public class AbIVoucherNumbering
    {
        [System.Runtime.Serialization.DataMember]
        public string prefix;
        [System.Runtime.Serialization.DataMember]
        public int num;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string suffix;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string vno;
        [System.Runtime.Serialization.DataMember]
        public int digits;

        /// <summary>
        /// Copies field by field into this instance; a null copy_from throws
        /// NullReferenceException.
        /// </summary>
        public void CopyFrom(AbIVoucherNumbering copy_from)
        {
            this.prefix = copy_from.prefix;
            this.num = copy_from.num;
            this.suffix = copy_from.suffix;
            this.vno = copy_from.vno;
            this.digits = copy_from.digits;
        }
        /// <summary>
        /// Rebuilds vno from scratch. For example, prefix INV, num 42, digits 4, suffix A and Slash
        /// give INV/0042/A. Any other separator value joins the parts with nothing between them.
        /// </summary>
        public void SetCombinedVNo(AbVoucherSeperator seperator)
        {
            this.vno = string.Empty;
            string sep = "";

            if (seperator == AbVoucherSeperator.Slash)
            {
                sep = "/";
            }
            else if (seperator == AbVoucherSeperator.Hypen)
            {
                sep = "-";
            }
            else if (seperator == AbVoucherSeperator.Space)
            {
                sep = " ";
            }

            if (string.IsNullOrWhiteSpace(this.prefix) == false)
            {
                this.vno = this.vno + this.prefix + sep;
            }

            // Clamps the zero-pad width to 2..6 and writes it back into digits, so a stored 9
            // becomes 6.
            if (this.digits < 2)
            {
                this.digits = 2;
            }
            else if (this.digits > 6)
            {
                this.digits = 6;
            }
            this.vno = this.vno + this.num.ToString("D" + this.digits);

            if (string.IsNullOrWhiteSpace(this.suffix) == false)
            {
                this.vno = this.vno + sep +  this.suffix ;
            }
        }
    }
}
