/*
 * Describes a promotion: its type, validity dates and times, discount settings, X and Y item lists
 * and optional free item mappings. SetDefaultValuesAndCleanData assigns an id when one is missing
 * and replaces null lists and common properties. IsValid checks the description, the dates and the
 * times, and for the OnXItemYItemFree type it also requires at least one mapping and validates
 * each one through AbIPromotionFreeItemMapping.IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract()]
    public class AbIPromotionMaster : IABAPIClasses
    {
        [DataMember()]
        public string id;
        [DataMember()]
        public string name;
        [DataMember()]
        public AbPromotionType promo_type;
        [DataMember()]
        public string from_date;
        [DataMember()]
        public string to_date;
        [DataMember()]
        public string from_time;
        [DataMember()]
        public string to_time;
        [DataMember()]
        public AbPromotionDiscountOn discount_on;
        [DataMember()]
        public double discount_rate;
        [DataMember()]
        public double x_qty;
        [DataMember()]
        public double y_qty;
        [DataMember()]
        public bool all_item;
        [DataMember(IsRequired = false)]
        public string skip_location_ids;
        [DataMember(IsRequired = false)]
        public int sequence;
        [DataMember(IsRequired = false)]
        public string skip_company_ids;
        //Bin Wise Discount Percentage
        [DataMember()]
        public double upto1;
        [DataMember()]
        public double discount1;
        [DataMember()]
        public double upto2;
        [DataMember()]
        public double discount2;
        [DataMember()]
        public double upto3;
        [DataMember()]
        public double discount3;
        [DataMember(IsRequired = false)]
        public double upto4;
        [DataMember(IsRequired = false)]
        public double discount4;
        [DataMember()]
        public bool inactive;
        [DataMember()]
        public AbITransactionCommonPorperies common_property;
        
        [DataMember()]
        public List<string> x_item_detail; //Only Item ID is used. MRP & Nlc fill are ingnored.
        [DataMember(IsRequired = false)]
        public AbPromotionItemLevel x_item_level;
        [DataMember()]
        public List<string> y_item_detail;//only Item ID is used. MRP & Nlc fill are ingnored.
        [DataMember(IsRequired = false)]
        public AbPromotionItemLevel y_item_level;
        [DataMember(IsRequired = false)]
        public List<AbIPromotionFreeItemMapping> free_item_mapping;
        public AbIPromotionMaster()
        {
            this.x_item_detail = new List<string>();
            this.y_item_detail = new List<string>();
            this.common_property = new AbITransactionCommonPorperies();
            this.free_item_mapping = new List<AbIPromotionFreeItemMapping>();
        }

        /// <summary>
        /// Returns only the voucher type; no promotion fields go into the approval info.
        /// </summary>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            AbIVoucherApprovalInfo info = new AbIVoucherApprovalInfo();
            info.vtype = master_type;
            return info;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Generates a new GUID string when id is missing or does not convert to a non-empty
            // GUID.
            if (ABConvert.ToGuid(this.id) == Guid.Empty)
            {
                this.id = Guid.NewGuid().ToString();
            }
            if (this.common_property == null)
            {
                this.common_property = new AbITransactionCommonPorperies();
            }
            if (this.x_item_detail == null)
            {
                this.x_item_detail = new List<string>();
            }
            if (this.y_item_detail == null)
            {
                this.y_item_detail = new List<string>();
            }
            // Only replaces a null list; the mapping entries themselves are not cleaned here.
            if (this.free_item_mapping == null)
            {
                this.free_item_mapping = new List<AbIPromotionFreeItemMapping>();
            }
        }

        /// <summary>
        /// Returns the first failure found. Blank and date failures use InvalidData, and mapping
        /// failures use Error.
        /// </summary>
        public FenviBex.ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            if (string.IsNullOrWhiteSpace(this.name))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "Description cannot be left blank");
            }
            if (ABConvert.ToDateTimeFromString(this.from_date, "") == ABConvert.DBMinimumDate)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "From Date cannot be left blank");
            }
            if (ABConvert.ToDateTimeFromString(this.to_date, "") == ABConvert.DBMinimumDate)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "To Date cannot be left blank");
            }
            // Time fields go through the same date conversion as the dates, and one that converts
            // to DBMinimumDate counts as blank. Times are never compared with each other, only the
            // dates below.
            if (ABConvert.ToDateTimeFromString(this.from_time, "") == ABConvert.DBMinimumDate)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "From Time cannot be left blank");
            }
            if (ABConvert.ToDateTimeFromString(this.to_time, "") == ABConvert.DBMinimumDate)
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "To Time cannot be left blank");
            }
            // The dates are compared as converted date-time values, so a to_date equal to
            // from_date passes.
            if (ABConvert.ToDateTimeFromString(this.to_date, "") < ABConvert.ToDateTimeFromString(this.from_date, ""))
            {
                return new FenviBex.ABServiceRetObject(APIReturnCode.InvalidData, "To Date cannot be less than From Date");
            }
            // Mappings are only required and checked for this promotion type; for every other type
            // the list is ignored even if it holds invalid entries.
            if (this.promo_type == AbPromotionType.OnXItemYItemFree)
            {
                if (this.free_item_mapping == null || this.free_item_mapping.Count <= 0)
                {
                    return new FenviBex.ABServiceRetObject(APIReturnCode.Error, "Free Item Mapping is missing");
                }
                FenviBex.ABServiceRetObject ret;
                foreach (AbIPromotionFreeItemMapping fmap in this.free_item_mapping)
                {
                    ret = fmap.IsValid(master_type, ui_mode);
                    if (ret.ReturnCode != APIReturnCode.Ok)
                    {
                        return ret;
                    }
                }
            }
            return new FenviBex.ABServiceRetObject(APIReturnCode.Ok, "");
        }
    }
}
