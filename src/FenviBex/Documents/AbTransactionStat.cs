/*
 * Flat summary of one transaction: voucher id, number and suffix, type, mode, date, branch,
 * amount, remark, the related party, salesman, employee, category and ledger ids, and document
 * status.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbTransactionStat
    {

        [DataMember]
        public string vid;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        [DataMember]
        public string suffix;

        [DataMember]
        public int vtype;

        [DataMember]
        public int mode;

        [DataMember]
        public string vdate;

        [DataMember]
        public string branch_id;

        [DataMember]
        public double amount;

        [DataMember]
        public string remark;

        [DataMember]
        public string party_id;

        [DataMember]
        public string pos_party_id;

        [DataMember]
        public string salesman_id;
        [DataMember]
        public string employee_id;

        [DataMember]
        public string category_id;


        [DataMember]
        public string gl_id;

        [DataMember]
        public AbDocumentStatus document_status;



        public AbTransactionStat()
        {
            voucher_number = new AbIVoucherNumbering();
        }
        /// <summary>
        /// Only voucher_number is restored when null; document_status and all string ids are left
        /// as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (voucher_number == null)
            {
                voucher_number = new AbIVoucherNumbering();
            }
        }
        /// <summary>
        /// Always reports valid, and no field is checked.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }
    }
}
