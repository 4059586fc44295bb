/*
 * Plain classes with public fields and no serialization attributes, shaped as a nested VAT return:
 * formData holds one VR_VatReturn, which owns taxable-person, period and output-sales parts. The
 * constructors create each nested object, so a freshly built formData has no null branches.
 */
using System.Xml.Serialization;

namespace FenviBex
{
    public class formData
    {
        public VR_VatReturn VATRETURN;

        public formData()
        {
            VATRETURN = new VR_VatReturn();
        }
    }

   
    public class VR_VatReturn
    {
        public string bo;
        public string receiveDate;
        public string formType;
        public VR_TaxablePersonDetail taxablePersonDetails;
        public VR_Period vatReturnPeriod;
        public VR_OutputSales outputSales;

        /// <summary>
        /// The children are created here so callers can set nested fields right after construction.
        /// </summary>
        public VR_VatReturn()
        {
            taxablePersonDetails = new VR_TaxablePersonDetail();
            vatReturnPeriod = new VR_Period();
            outputSales = new   VR_OutputSales();
        }
    }

    public class VR_TaxablePersonDetail
    {
        public string trn;
        public string tan;
        public string taan;
    }

    public class VR_Period
    {
        public string vatReturnPeriod;
        public string year;
    }

    public class VR_OutputSales
    {
        public double zeroSupplies;

        public double zeroRateGCC;
        public double exemptGoods;
        public double amendAmount;
        public double amendVATA;

    }
}
