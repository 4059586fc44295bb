/*
 * Data contracts for POS counter day start and close. A status response carries an
 * AbDayStartCloseRequired value, branch and date, the cash denominations, the tender sales and the
 * last cash declaration. An info record submits the counter, branch, cash counts, foreign
 * currency, tender sales and cash expense. Constructors create references and empty lists so new
 * instances are non-null.
 */
using specialized = System.Collections.Specialized;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Amount held in one foreign currency, named by a plain string.
    /// </summary>
    [DataContract]
    public class AbDayStartCloseForeignCurrency
    {
        [DataMember]
        public string currency;
        [DataMember]
        public double amount;
    }

    [DataContract]
    public class AbDayStartCloseDenomination
    {
        [DataMember]
        public int numbers;
        [DataMember]
        public int denomination;

        /// <summary>
        /// Declared explicitly because the two-argument constructor below would otherwise remove
        /// the implicit parameterless one.
        /// </summary>
        public AbDayStartCloseDenomination() { }
        /// <summary>
        /// Takes the denomination before the count, the reverse of the field order: new
        /// AbDayStartCloseDenomination(500, 3) sets denomination to 500 and numbers to 3.
        /// </summary>
        public AbDayStartCloseDenomination(int _denomination, int _numbers)
        {
            denomination = _denomination;
            numbers = _numbers;
        }
    }

    [DataContract]
    public class AbDayStartCloseTenderSales
    {
        [DataMember]
        public AbIIDValue tender;
        [DataMember]
        public ABTenderType tender_type;
        /// <summary>
        /// as_per_system and declare_now are two separately stored figures for the tender; this
        /// class does not compare them.
        /// </summary>
        [DataMember]
        public double as_per_system;
        [DataMember]
        public double declare_now;


        public AbDayStartCloseTenderSales()
        {
            tender = new AbIIDValue();
        }
    }

    [DataContract]
    public class AbDayStartCloseStatusResponse
    {
        [DataMember]
        public AbDayStartCloseRequired status;
        [DataMember]
        public AbPOSCounterDayStartClose start_close;
        [DataMember]
        public AbIIDValue branch;
        [DataMember]
        public string for_date;
        [DataMember]
        public List<AbDayStartCloseDenomination> denominations;
        [DataMember]
        public List<AbDayStartCloseTenderSales> tender_sales;
        [DataMember]
        public double cash_last_declaration;
        
        public AbDayStartCloseStatusResponse()
        {
            branch = new AbIIDValue();
            denominations = new List<AbDayStartCloseDenomination>();
            tender_sales = new List<AbDayStartCloseTenderSales>();
        }
    }

    [DataContract]
    public class AbDayStartCloseInfo
    {
        [DataMember]
        public string id;
        [DataMember]
        public AbIIDValue counter;
        [DataMember]
        public AbIIDValue branch;
        [DataMember]
        public AbPOSCounterDayStartClose start_close;
        [DataMember]
        public string for_date;
        [DataMember]
        public string for_time;
        [DataMember]
        public double cash_balance_now;
        [DataMember]
        public List<AbDayStartCloseDenomination> denominations;
        [DataMember]
        public List<AbDayStartCloseForeignCurrency> foreign_currency;
        [DataMember]
        public List<AbDayStartCloseTenderSales> tender_sales;
        [DataMember]
        public double cash_expense;
        //Is required = False for Backward Compatibility. 
        [DataMember(IsRequired = false)]
        public string remark;
        //Is required = False for Backward Compatibility. 
        [DataMember(IsRequired = false)]
        public string mismatch_remark;

        /// <summary>
        /// Creates both references and all three lists; remark and mismatch_remark are left null.
        /// </summary>
        public AbDayStartCloseInfo()
        {
            counter = new AbIIDValue();
            branch = new AbIIDValue();
            denominations = new List<AbDayStartCloseDenomination>();
            foreign_currency = new List<AbDayStartCloseForeignCurrency>();
            tender_sales = new List<AbDayStartCloseTenderSales>();
        }


    }
}
