/*
 * Defines serializable rows: barcode lines with five attribute references and pricing fields,
 * serial ranges with wastage entries, IMEI rows, and consumption lines. Constructors fill
 * reference fields with empty AbIIDValue objects. DataContractSerializer does not run
 * constructors, so members missing from the input come back null; SetDefaultValuesAndCleanData
 * puts the empty values back after deserialization. AbIMultiDetailRangeRow.GetQty derives a count
 * from its range bounds, and AbIMultiDetailRow.IsValid reports the first input problem as an
 * ABServiceRetObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Barcode line: the barcode string, five attribute references, a quantity, and optional pack
    /// quantities, markup percentages and rates that incoming data may leave out.
    /// </summary>
    [DataContract]
    public class AbIBarcode
    {
        [DataMember]
        public string barcode;
        [DataMember]
        public AbIIDValue attrib1;
        [DataMember]
        public AbIIDValue attrib2;
        [DataMember]
        public AbIIDValue attrib3;
        [DataMember]
        public AbIIDValue attrib4;
        [DataMember]
        public AbIIDValue attrib5;
        [DataMember]
        public double qty;
        /// <summary>
        /// Members marked IsRequired = false may be missing from incoming data without a
        /// deserialization error; a missing double then stays 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double pack_qty;
        [DataMember(IsRequired = false)]
        public double gpack_qty;
        [DataMember(IsRequired = false)]
        public double markup_per;
        [DataMember(IsRequired = false)]
        public double wholesales_markup_per;
        [DataMember(IsRequired = false)]
        public double dealer_markup_per;
        [DataMember]
        public double sales_rate;
        [DataMember(IsRequired = false)]
        public double wholesale_rate;
        [DataMember(IsRequired = false)]
        public double dealer_rate;
        [DataMember(IsRequired = false)]
        public double pur_rate;
        [DataMember(IsRequired = false)]
        public double mrp;

        /// <summary>
        /// Gives all five attribute slots an empty AbIIDValue, so code can read their members on a
        /// new instance without null checks.
        /// </summary>
        public AbIBarcode()
        {
            attrib1 = new AbIIDValue();
            attrib2 = new AbIIDValue();
            attrib3 = new AbIIDValue();
            attrib4 = new AbIIDValue();
            attrib5 = new AbIIDValue();
        }
        
        /// <summary>
        /// Attributes absent from deserialized input arrive null because constructors do not run
        /// then. This puts an empty AbIIDValue into each null slot and leaves slots that are
        /// already set untouched, so call it on deserialized rows before reading attrib1 to
        /// attrib5.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(attrib1 == null)
            {
                attrib1 = new AbIIDValue();
            }

            if (attrib2 == null)
            {
                attrib2 = new AbIIDValue();
            }

            if (attrib3 == null)
            {
                attrib3 = new AbIIDValue();
            }

            if (attrib4 == null)
            {
                attrib4 = new AbIIDValue();
            }

            if (attrib5 == null)
            {
                attrib5 = new AbIIDValue();
            }
        }
    }

    /// <summary>
    /// Holds serial ranges in detail and wasted serials in wastage; both lists start empty on a new
    /// instance.
    /// </summary>
    [DataContract]
    public class AbIMultiDetailRangeInfo
    {
        [DataMember]
        public List<AbIMultiDetailRangeRow> detail;
        [DataMember]
        public List<AbIMultiDetailWastageRow> wastage;

        public AbIMultiDetailRangeInfo()
        {
            detail = new List<AbIMultiDetailRangeRow>();
            wastage = new List<AbIMultiDetailWastageRow>();
        }
    }


    /// <summary>
    /// One wasted entry, identified by serial_no, with its int quantity.
    /// </summary>
    [DataContract]
    public class AbIMultiDetailWastageRow
    {
        [DataMember]
        public string serial_no;
        [DataMember]
        public int qty;
    }

    /// <summary>
    /// A serial range for one item, bounded by the from and to strings.
    /// </summary>
    [DataContract]
    public class AbIMultiDetailRangeRow
    {
        [DataMember]
        public string item_id;
        [DataMember]
        public string from;
        [DataMember]
        public string to;
        [DataMember]
        public int qty;

        /// <summary>
        /// Counts the range inclusively from its bounds and does not read the stored qty field.
        /// From "100" to "104" gives |104 − 100| + 1 = 5, and swapping the bounds also gives 5
        /// because of Math.Abs. Equal bounds give 1.
        /// </summary>
        public int GetQty()
        {
            return Math.Abs(ABConvert.ToInt32(to) - ABConvert.ToInt32(from)) + 1;
        }
    }

    /// <summary>
    /// One IMEI line with item and optional sub-item ids, up to three IMEI strings, pack, grand
    /// pack and unit quantities, prices, and an optional prefix and number.
    /// </summary>
    [DataContract]
    public class AbIMultiDetailRow
    {
        [DataMember]
        public string item_id;
        [DataMember(IsRequired = false)]
        public string sub_item_id;
        [DataMember]
        public string imei1;
        [DataMember(IsRequired = false)]
        public string imei2;
        [DataMember(IsRequired = false)]
        public string imei3;
        [DataMember]
        public double pack_qty;
        [DataMember(IsRequired = false)]
        public double grand_pack_qty;
        [DataMember]
        public double qty;
        [DataMember(IsRequired = false)]
        public double MRP;
        [DataMember(IsRequired = false)]
        public double sales_price;

        [DataMember(IsRequired = false)]
        public string prefix;
        [DataMember(IsRequired = false)]
        public int num;
        
        /// <summary>
        /// Checks imei1 before qty and returns the first failure, so a row with a blank imei1 and
        /// qty 0 reports only the IMEI message. Blank means null, empty or whitespace. Only an
        /// exact 0 qty is rejected, so a negative qty passes. On success the result is
        /// APIReturnCode.Ok with an empty message.
        /// </summary>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            var ret_val = new ABServiceRetObject(APIReturnCode.InvalidData, "InvalidData");

            if (string.IsNullOrWhiteSpace(imei1) == true)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "IMEI 1 cannot be left blank");
            }

            if (qty == 0)
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Qty cannot be zero");
            }

            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }

    /// <summary>
    /// Consumption line: item, sub_item and unit references with pack, grand pack and unit
    /// quantities, rate and amount, plus optional attribute and udf fields.
    /// </summary>
    [DataContract]
    public class AbIJobberConsumptionDetailRow
    {
        [DataMember]
        public AbIIDValue item;
        [DataMember]
        public AbIIDValue sub_item;
        [DataMember]
        public AbIIDValue unit;
        [DataMember(IsRequired = false)]
        public double gpack_qty;
        [DataMember(IsRequired = false)]
        public double pack_qty;
        [DataMember]
        public double qty;
        [DataMember]
        public double rate;
        [DataMember]
        public double amount;
        
        [DataMember(IsRequired = false)]
        public bool sub_item_applicable; //Tell whether the item has been customized or is a straight one

        [DataMember(IsRequired = false)]
        public List<AbIIDValue> attribute_list; //For Trade Jobber only

        [DataMember(IsRequired = false)]
        public string item_master_udf1; //For Garments only
        [DataMember(IsRequired = false)]
        public string item_master_udf2; //For Garments only
        [DataMember(IsRequired = false)]
        public string item_master_udf3; //For Garments only
        [DataMember(IsRequired = false)]
        public string item_master_udf4; //For Garments only
        [DataMember(IsRequired = false)]
        public string item_master_udf5; //For Garments only
        
        /// <summary>
        /// Creates the three references and fills attribute_list with five empty entries, the same
        /// count that SetDefaultValuesAndCleanData pads to.
        /// </summary>
        public AbIJobberConsumptionDetailRow()
        {
            item = new AbIIDValue();
            sub_item = new AbIIDValue();
            unit = new AbIIDValue();

            attribute_list = new List<AbIIDValue>();
            attribute_list.Add(new AbIIDValue()); //For Trade Jobber
            attribute_list.Add(new AbIIDValue()); //For Trade Jobber
            attribute_list.Add(new AbIIDValue()); //For Trade Jobber
            attribute_list.Add(new AbIIDValue()); //For Trade Jobber
            attribute_list.Add(new AbIIDValue()); //For Trade Jobber
        }

        /// <summary>
        /// Replaces null references and a null attribute_list after deserialization, then pads the
        /// list to five entries. A list of two gets three empty AbIIDValue entries added, while a
        /// list of seven stays at seven.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (item == null)
            {
                item = new AbIIDValue();
            }

            if (sub_item == null)
            {
                sub_item = new AbIIDValue();
            }

            if (unit == null)
            {
                unit = new AbIIDValue();
            }

            if (attribute_list == null)
            {
                attribute_list = new List<AbIIDValue>();
            }

            for (int i = attribute_list.Count; i < 5; i++)
            {
                attribute_list.Add(new AbIIDValue());
            }
        }
    }
}
