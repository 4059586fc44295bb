/*
 * Data contract pairing a gstn value with an express company name.
 */
namespace FenviBex
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class ABExpressGSTCompanyMapping
    {
        [DataMember]
        public string gstn;
        [DataMember]
        public string express_company;
    }
}
