using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Class ABCustomFields
    /// </summary>
    [DataContract]
    public class ABCustomFields
    {
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        [DataMember]
        public string caption;

        /// <summary>
        /// Gets or sets the type of the field.
        /// </summary>
        /// <value>The type of the field.</value>
        [DataMember]
        public ABCustomFieldValueType field_type;

        /// <summary>
        /// Gets or sets the allow blank.
        /// </summary>
        /// <value>The allow blank.</value>
        [DataMember]
        public bool allow_blank;

        /// <summary>
        /// Gets or sets the ask in document.
        /// </summary>
        /// <value>The ask in document.</value>
        [DataMember]
        public bool ask_in_document;

        /// <summary>
        /// Gets or sets the decimal digit.
        /// </summary>
        /// <value>The decimal digit.</value>
        [DataMember]
        public int decimal_digit;

        /// <summary>
        /// Gets or sets the sequence.
        /// </summary>
        /// <value>The sequence.</value>
        [DataMember]
        public int sequence;

        /// <summary>
        /// Gets or sets the type of the field master.
        /// </summary>
        /// <value>The type of the field master.</value>
        [DataMember]
        public ABAttributeMasterType field_master_type;

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [DataMember]
        public ABCustomFieldsType type;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is applicable.
        /// </summary>
        /// <value><c>true</c> if this instance is applicable; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool is_applicable;

        /// <summary>
        /// Initializes a new instance of the <see cref="ABCustomFields"/> class.
        /// </summary>
        public ABCustomFields()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ABCustomFields"/> class.
        /// </summary>
        /// <param name="_caption">The caption.</param>
        /// <param name="_sequence">The sequence.</param>
        public ABCustomFields(string _caption, int _sequence)
        {
            this.caption = _caption;
            this.sequence = _sequence;
            this.is_applicable = !string.IsNullOrWhiteSpace(_caption);
            this.field_type = ABCustomFieldValueType.String;
            this.allow_blank = true;
            this.type = ABCustomFieldsType.CustomerMasterUDF;
        }

        /// <summary>
        /// Compares the with.
        /// </summary>
        /// <param name="compare_with">The compare with.</param>
        /// <returns>System.String.</returns>
        public string CompareWith(ABCustomFields compare_with)
        {
            String comp_result = "";
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.caption, compare_with.caption, "Caption");
            if (this.field_type != compare_with.field_type)
            {
                comp_result = comp_result + " Field Type: [" + compare_with.field_type + "] to [" + this.field_type + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.allow_blank, compare_with.allow_blank, "Allow Blank");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.ask_in_document, compare_with.ask_in_document, "Ask In Document");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.decimal_digit, compare_with.decimal_digit, "Decimal Digit");
            if (this.field_master_type != compare_with.field_master_type)
            {
                comp_result = comp_result + " Field Master Type: [" + compare_with.field_master_type + "] to [" + this.field_master_type + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.is_applicable, compare_with.is_applicable, "Is Applicable");
            return comp_result;
        }

        /// <summary>
        /// Sets the default values and clean data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
        public bool IsValid()
        {
            return true;
        }
    }
}
