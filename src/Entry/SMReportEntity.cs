/*
 * Describes saved report layouts as data contracts: a view with print options and an ordered list
 * of columns, user-defined calculated columns, and filter items whose combo choices come from enum
 * types. Columns reach a view's list through its Add methods. Each builds a column, falls back to
 * the name when the caption is blank, derives the band caption from the name, sets visibility from
 * pivot position or width, and numbers the column with the next 1-based sequence. Filter items
 * take their name from a control type, force multi-select for some checked combos, and list enum
 * members as id/name pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;

namespace FenviBex
{
    //AbIReport - Block for Interface Server and Client from SharedModule
    // any modification in the id will cause trouble with stored views in users machine
    [DataContract]
    public class AbIReportCalculativeColumn
    {
        [DataMember]
        public String name;
        [DataMember]
        public String expression;
        [DataMember]
        public int seq;
        [DataMember]
        public ABReportGridColumnType col_type;  // Should always be numeric considering the expression calculations
    }

    /// <summary>
    /// A whole view definition: report kind, titles, four print flags, an optional currency symbol
    /// and the columns in the order they were added.
    /// </summary>
    [DataContract]
    public class AbIReportView
    {    
        [DataMember] public AbMenuMaster report_type;
        [DataMember] public string id;
        [DataMember] public string name;
        [DataMember] public string title;
        [DataMember] public bool print_company_name;
        [DataMember] public bool print_date_time;
        [DataMember] public bool print_user_name;
        [DataMember] public bool print_page_no;
        /// <summary>
        /// Not required in serialized data. AddColumn reads it to suffix base-currency captions, so
        /// it must be set before those columns are added, or their captions stay plain.
        /// </summary>
        [DataMember(IsRequired = false)]public string cur_symbol;
        [DataMember] public List<AbIReportColumn> column_detail;
        /// <summary>
        /// The parameterized constructor defaults this to true, while the parameterless one leaves
        /// it false.
        /// </summary>
        [DataMember] public bool is_fentemex_view;

        /// <summary>
        /// Both constructors create column_detail, so the Add methods can append without a null
        /// check.
        /// </summary>
        public AbIReportView()
        {
            column_detail = new List<AbIReportColumn>();
        }

        public AbIReportView(AbMenuMaster _report_type, String _id, String _name, String _title, Boolean _print_company_name, Boolean _print_date_time,
            Boolean _print_user_name, Boolean _print_page_no,bool _is_fentemex_view=true)
        {
            column_detail = new List<AbIReportColumn>();

            report_type = _report_type;
            id = _id;
            name = _name;
            title = _title;
            print_company_name = _print_company_name;
            print_date_time = _print_date_time;
            print_user_name = _print_user_name;
            print_page_no = _print_page_no;
            is_fentemex_view = _is_fentemex_view;
        }

        /// <summary>
        /// Turns on all four print flags and appends three helper columns at width 75 with no
        /// totals and no merge. On an empty view they get sequences 1, 2 and 3. Their band captions
        /// follow from SetBandCaption: "ZoomType" contains ZOOMTYPE and "voucher_id" ends with _ID,
        /// so both get "Action", while "RowType" gets "-". Calling it twice appends the three
        /// columns again.
        /// </summary>
        public void SetDefault(string _name, string _title)
        {
            name = _name;
            title = _title;

            print_company_name = true;
            print_date_time = true;
            print_user_name = true;
            print_page_no = true;

            AddColumn("ZoomType", "", "ZoomType", ABReportGridColumnType.Numeric, 75, AbReportSpecificColumn.Normal, 0, false, 0, 0, "");
            AddColumn("voucher_id", "", "voucher_id", ABReportGridColumnType.String, 75, AbReportSpecificColumn.Normal, 0, false, 0, 0, "");
            AddColumn("RowType", "", "RowType", ABReportGridColumnType.String, 75, AbReportSpecificColumn.Normal, 0, false, 0, 0, "");

        }

        /// <summary>
        /// Does nothing unless the flag is true. Otherwise it appends Project, Work Order and Site
        /// string columns, 100 wide, each tagged with its own AbReportSpecificColumn value. With
        /// the default Hide position, the width of 100 makes them visible (1).
        /// </summary>
        public void AddProjectAttributeColumns(bool IsProjectApplicable, string band_caption, string merge_on,ABPivotColumnPosition pivot_position = ABPivotColumnPosition.Hide)
        {
            if (!IsProjectApplicable) return;
            AddColumn("project_name", band_caption, "Project", ABReportGridColumnType.String, 100, AbReportSpecificColumn.Project, 0, false, 0, 0, merge_on, false, pivot_position);
            AddColumn("work_order_name", band_caption, "Work Order", ABReportGridColumnType.String, 100, AbReportSpecificColumn.WorkOrder, 0, false, 0, 0, merge_on, false, pivot_position);
            AddColumn("site_name", band_caption, "Site", ABReportGridColumnType.String, 100, AbReportSpecificColumn.Site, 0, false, 0, 0, merge_on, false, pivot_position);
        }
        /// <summary>
        /// Adds the same three columns through AddColumnInView, so column_type, specific_column,
        /// merge and merge_on keep their default values.
        /// </summary>
        public void AddProjectAttributeColumnsInView(bool IsProjectApplicable, string band_caption,string merge_on, ABPivotColumnPosition pivot_position = ABPivotColumnPosition.Hide)
        {
            if (!IsProjectApplicable) return;
            AddColumnInView("project_name", band_caption, "Project", 100, 0, false, 0, 0, false, pivot_position);
            AddColumnInView("work_order_name", band_caption, "Work Order", 100, 0, false, 0, 0, false, pivot_position);
            AddColumnInView("site_name", band_caption, "Site", 100, 0, false, 0, 0, false, pivot_position);
        }

        /// <summary>
        /// attribute1_name is expected to contain "1". The first column uses it as given. Then
        /// every "1" in it is replaced by 2 to 5 to make four more, so "attribute1_name" yields
        /// attribute2_name through attribute5_name. All five columns require totals. Their
        /// specific-column value is the given value's hash code plus i-1. For an int-based enum
        /// that hash is its numeric value, so the five columns take consecutive values starting at
        /// the one passed in.
        /// </summary>
        public void AddAttributeColumns(string attribute1_name, string band_caption, AbReportSpecificColumn specific_column_type, string merge_on, ABPivotColumnPosition pivot_position = ABPivotColumnPosition.Hide)
        {
            AddColumn(attribute1_name, band_caption, attribute1_name, ABReportGridColumnType.String, 100, specific_column_type, 0, true, 0, 0, merge_on, false, pivot_position);
            for (int i = 2; i <= 5; i++)
            {
                AddColumn(attribute1_name.Replace("1", i.ToString()), band_caption, attribute1_name.Replace("1", i.ToString()), 
                    ABReportGridColumnType.String, 100, (AbReportSpecificColumn)specific_column_type.GetHashCode()+i-1, 0, true, 0, 0, merge_on, false, pivot_position);
            }
        }

        /// <summary>
        /// Builds one fully specified column and appends it. The name is set before SetBandCaption
        /// because that method reads name when no band caption is given.
        /// </summary>
        public void AddColumn(string _name, string _band_caption, string _caption, ABReportGridColumnType column_type, int width, AbReportSpecificColumn specific_column, int decimal_digit, Boolean required_total,
            int group_index, int sort_index, string merge_on, bool wrap = false, ABPivotColumnPosition pivot_position = ABPivotColumnPosition.Hide, bool sort_descending = false,string currency_column = "")
        {
            AbIReportColumn columnDetail = new AbIReportColumn();
            
            columnDetail.name = _name;
            columnDetail.SetBandCaption(_band_caption);
            columnDetail.currency_column = currency_column;
            if (!string.IsNullOrWhiteSpace(_caption))
                columnDetail.caption = _caption;
            else
                columnDetail.caption = _name;
            // Adds the currency symbol only to base-currency columns, and only when the caption
            // has no "(" yet. For example, "Amount" with symbol "Rs" becomes "Amount(Rs)", while
            // "Amount(Rs)" stays unchanged.
            if (column_type == ABReportGridColumnType.BaseCurrency && !string.IsNullOrWhiteSpace(cur_symbol)&&!columnDetail.caption.Contains("("))
                columnDetail.caption = columnDetail.caption + "(" + cur_symbol + ")";

            columnDetail.column_type = column_type;
         
            columnDetail.specific_column = specific_column;

            columnDetail.decimal_digit = decimal_digit;
            columnDetail.width = width;

            // visible packs two meanings into one int. When a pivot position is given, it takes
            // that position's hash code. Otherwise it is 0 for width 0 and 1 for any other width.
            if (pivot_position != ABPivotColumnPosition.Hide)
            {
                columnDetail.visible = pivot_position.GetHashCode();
            }
            else
            {
                columnDetail.visible = width == 0 ? 0 : 1;
            }
            // total_type is 1 when totals are required and 0 otherwise.
            columnDetail.total_type = required_total ? 1 : 0;
            columnDetail.group_index = group_index;
            columnDetail.sort_index = sort_index;
            columnDetail.sort_descending = sort_descending;
            // Merging is switched on just by giving a non-blank merge_on. An empty string, null or
            // whitespace turns it off.
            columnDetail.merge = !string.IsNullOrWhiteSpace(merge_on);
            columnDetail.merge_on = merge_on;
            columnDetail.wrap = wrap;
            // Sequence is the 1-based position at the time of adding, so a view with 3 columns
            // gives the next one 4. Nothing here renumbers columns later.
            columnDetail.sequence = column_detail.Count + 1;
            column_detail.Add(columnDetail);
        }
        /// <summary>
        /// Like AddAttributeColumns, but the caption gets the same "1"-to-digit replacement as the
        /// name. Every other setting is passed unchanged to all five columns.
        /// </summary>
        public void AddAttributeColumnInView(string _name, string _band_caption, string _caption, int width, int decimal_digit, Boolean required_total, int group_index, int sort_index,bool wrap = false,ABPivotColumnPosition pivot_position = ABPivotColumnPosition.Hide)
        {
            AddColumnInView(_name, _band_caption, _caption, width, decimal_digit, required_total, group_index, sort_index, wrap,pivot_position);
            for (int i = 2; i <= 5; i++)
            {
                AddColumnInView(_name.Replace("1", i.ToString()), _band_caption, _caption.Replace("1", i.ToString()), width, decimal_digit, required_total, group_index, sort_index, wrap, pivot_position);
            } 
        }

        /// <summary>
        /// A lighter AddColumn. It never sets column_type, specific_column, currency_column, merge
        /// or merge_on, and it adds no currency suffix, so those fields keep their default values.
        /// </summary>
        public void AddColumnInView(string _name, string _band_caption, string _caption, int width, int decimal_digit, Boolean required_total,
           int group_index, int sort_index, bool wrap = false, ABPivotColumnPosition pivot_position = ABPivotColumnPosition.Hide, bool sort_descending = false)
        {
            AbIReportColumn columnDetail = new AbIReportColumn();
            columnDetail.name = _name;
            columnDetail.SetBandCaption(_band_caption);
            if (!string.IsNullOrWhiteSpace(_caption))
                columnDetail.caption = _caption;
            else
                columnDetail.caption = _name;
            columnDetail.decimal_digit = decimal_digit;
            columnDetail.width = width;

            if (pivot_position != ABPivotColumnPosition.Hide)
            {
                columnDetail.visible = pivot_position.GetHashCode();
            }
            else
            {
                columnDetail.visible = width == 0 ? 0 : 1;
            }

            columnDetail.total_type = required_total? 1 : 0;
            columnDetail.group_index = group_index;
            columnDetail.sort_index = sort_index;
            columnDetail.sort_descending = sort_descending;
            columnDetail.wrap = wrap;
            columnDetail.sequence = column_detail.Count + 1;
            column_detail.Add(columnDetail);
        }
    }

    /// <summary>
    /// Layout of a single grid column. visible and total_type are ints rather than flags, because
    /// visible can also hold a pivot position.
    /// </summary>
    [DataContract]
    public class AbIReportColumn
    {
        [DataMember]
        public String name;
        [DataMember]
        public String band_caption;
        [DataMember]
        public String caption;
        [DataMember]
        public ABReportGridColumnType column_type;
        [DataMember]
        public int sequence;
        [DataMember]
        public int group_index;
        [DataMember]
        public int sort_index;
        [DataMember]
        public Boolean sort_descending;
        [DataMember]
        public Boolean wrap;
        [DataMember]
        public int width;
        [DataMember]
        public Boolean merge;
        [DataMember]
        public String merge_on;
      
        [DataMember]
        public int total_type;
        [DataMember]
        public int decimal_digit;
        [DataMember]
        public AbReportSpecificColumn specific_column;
        [DataMember]
        public int visible;
        [DataMember]
        public String currency_column;

        public AbIReportColumn()
        {
        }

        /// <summary>
        /// A non-blank band caption is used as given. Otherwise the name decides, compared
        /// case-insensitively through ToUpper. Names ending in "_ID" or containing "ZOOMTYPE" get
        /// "Action", so "party_id" gives "Action" while "Amount" gives "-". When no caption is
        /// given, name must already be non-null.
        /// </summary>
        public void SetBandCaption(string _band_caption)
        {
            if (!string.IsNullOrWhiteSpace(_band_caption))
            {
                band_caption = _band_caption;
                return;
            }

            if (name.ToUpper().EndsWith("_ID") || name.ToUpper().Contains("ZOOMTYPE"))
                band_caption = "Action";
            else
                band_caption = "-";
        }

        /// <summary>
        /// Copies every field. All of them are strings, numbers, flags or enums, so the copy shares
        /// no mutable object with the source.
        /// </summary>
        public AbIReportColumn(AbIReportColumn copy_from)
        {
            name = copy_from.name;
            band_caption = copy_from.band_caption;
            caption = copy_from.caption;
            column_type = copy_from.column_type;
            sequence = copy_from.sequence;
            group_index = copy_from.group_index;
            sort_index = copy_from.sort_index;
            sort_descending = copy_from.sort_descending;
            wrap = copy_from.wrap;
            width = copy_from.width;
            merge = copy_from.merge;
            merge_on = copy_from.merge_on;
            total_type = copy_from.total_type;
            decimal_digit = copy_from.decimal_digit;
            specific_column = copy_from.specific_column;
            visible = copy_from.visible;
            currency_column = copy_from.currency_column;
        }

        /// <summary>
        /// Shortcut constructor. It marks the column visible (1) whatever the width and leaves
        /// band_caption null instead of calling SetBandCaption.
        /// </summary>
        public AbIReportColumn(string Name, string Caption, ABReportGridColumnType ColumnType, int Width, int Seq)
        {
            name = Name;
            caption = Caption;
            column_type = ColumnType;
            sequence = Seq;
            visible = 1;

            width = Width;
        }

    }

    /// <summary>
    /// One filter control on a report. name holds the control type's enum name, value holds the
    /// current selection as a string, and combo_option holds the choices a combo offers.
    /// </summary>
    [DataContract]
    public class AbIReportFilterItem
    {
        [DataMember]
        public bool applicable;
        [DataMember] public String name = String.Empty;
        [DataMember] public String caption = String.Empty;
        /// <summary>
        /// Field initializers run before any constructor body, so multi_select stays true unless
        /// SetValue changes it.
        /// </summary>
        [DataMember] public bool multi_select = true;
        [DataMember]
        public AbMasterListType master_list_type;
        [DataMember(IsRequired = false)]
        public int sequence;
        [DataMember] public string value = String.Empty;
        [DataMember(IsRequired = false)]
        public List<AbIIDValue> combo_option;

        public AbIReportFilterItem()
        {

        }

        /// <summary>
        /// Sets only the name. Caption and value stay empty, and combo_option stays null.
        /// </summary>
        public AbIReportFilterItem(AbReportControlType _name)
        {
            name = _name.ToString();
        }

        /// <summary>
        /// Six checked-combo types are forced to multi-select, whatever argument is passed.
        /// master_list_type is assigned only for a value other than None, so None leaves the
        /// field's earlier value in place.
        /// </summary>
        private void SetValue(AbReportControlType _name, string _caption, bool _multi_select, AbMasterListType _master_list_type = AbMasterListType.None)
        {
            name = _name.ToString();
            caption = _caption;
            if (_name == AbReportControlType.CheckedCombo_ApprovalStatus ||
                _name == AbReportControlType.CheckedCombo_DocumentStatus ||
                _name == AbReportControlType.CheckedCombo_GSTType ||
                _name == AbReportControlType.CheckedCombo_ItemType || 
                _name == AbReportControlType.CheckedCombo_Misc1 ||
                _name == AbReportControlType.CheckedCombo_SalaryWages)
            {
                multi_select = true;
            }
            else
            {
                multi_select = _multi_select;
            }
            if (_master_list_type != AbMasterListType.None)
            {
                master_list_type = _master_list_type;
            }
        }

        /// <summary>
        /// Replaces combo_option with one id/name pair per member of the enum type, in the order
        /// Enum.GetValues returns them. The type must be an enum whose values unbox to int, or the
        /// loop throws.
        /// </summary>
        public void SetComboOption(Type _combo_option)
        {
            combo_option = new List<AbIIDValue>();
            foreach (int value in Enum.GetValues(_combo_option))
            {
                combo_option.Add(new AbIIDValue(value, Enum.GetName(_combo_option, value)));
            }
        }

        /// <summary>
        /// Uses the given enum type for the choices instead of one picked from the control type,
        /// and sets no master list.
        /// </summary>
        public AbIReportFilterItem(AbReportControlType _name, string _caption, bool _multi_select, Type _combo_option)
        {
           SetValue(_name, _caption, _multi_select, AbMasterListType.None);
            SetComboOption(_combo_option);
        }

        /// <summary>
        /// After SetValue, picks a fixed enum for the listed control types; for example, both Misc
        /// combos get yes/no choices. Any other control type leaves combo_option null.
        /// </summary>
        public AbIReportFilterItem(AbReportControlType _name,string _caption, bool _multi_select, AbMasterListType _master_list_type = AbMasterListType.None)
        {
            SetValue(_name,_caption, _multi_select,_master_list_type);

            
            switch (_name)
            {
                case AbReportControlType.CheckedCombo_Misc1:
                case AbReportControlType.Combo_Misc1:
                case AbReportControlType.Combo_Misc2:
                    SetComboOption(typeof(AbYesNo));
                    break;
                case AbReportControlType.CheckedCombo_ApprovalStatus:
                    SetComboOption(typeof(AbApprovalStatus));
                    break;
                case AbReportControlType.CheckedCombo_DocumentStatus:
                    SetComboOption(typeof(AbDocumentStatus));
                    break;
                case AbReportControlType.CheckedCombo_ItemType:
                    SetComboOption(typeof(AbItemType));
                    break;
                case AbReportControlType.CheckedCombo_SalaryWages:
                    SetComboOption(typeof(ABSalaryWages));
                    break;
                case AbReportControlType.Combo_Pending:
                    SetComboOption(typeof(AbPendingStatus));
                    break;
                case AbReportControlType.Combo_ValuationMethod:
                    SetComboOption(typeof(ABStockValuationMethod));
                    break;
                case AbReportControlType.Combo_StockLocation:
                    SetComboOption(typeof(ABStockLocation));
                    break;
                case AbReportControlType.Combo_Month:
                    SetComboOption(typeof(AbMonth));
                    break;
                case AbReportControlType.Combo_Year:
                    SetComboOption(typeof(AbYear));
                    break;
                case AbReportControlType.Combo_DepreciationRule:
                    SetComboOption(typeof(ABDepreciationRule));
                    break;
            }
        }

        /// <summary>
        /// With DataOnly, only the selection is copied, and this item's name, caption and options
        /// stay as they are. A full copy shares the source's combo_option list instead of cloning
        /// it, so changes to that list show on both items.
        /// </summary>
        public void CopyValues(AbIReportFilterItem _copy_from,bool DataOnly=false)
        {
            if (DataOnly)
            {
                value = _copy_from.value;
                return;
            }
            name = _copy_from.name;
            applicable = _copy_from.applicable;
            caption = _copy_from.caption;
            master_list_type = _copy_from.master_list_type;
            multi_select = _copy_from.multi_select;
            sequence = _copy_from.sequence;
            value = _copy_from.value;
            combo_option = _copy_from.combo_option;
        }


    }
   

}
