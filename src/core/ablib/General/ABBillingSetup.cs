using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace FenviBex
{
    /// <summary>
    /// Billing Setup 
    /// </summary>
    [DataContract]
    public class ABBillingSetup
    {
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        [DataMember]
        public string caption;

        /// <summary>
        /// Gets or sets the tax behaviour.
        /// </summary>
        /// <value>The tax behaviour.</value>
        [DataMember]
        public ABTaxBehaviourType tax_behaviour;

        /// <summary>
        /// Gets or sets the slab based on.
        /// </summary>
        /// <value>The slab based on.</value>
        [DataMember(IsRequired = false)]
        public ABItemMiscSlabBasedOn slab_based_on;

        /// <summary>
        /// Gets or sets the type of the calculation.
        /// </summary>
        /// <value>The type of the calculation.</value>
        [DataMember]
        public ABBillingSetupCalculationType calculation_type;

        /// <summary>
        /// Gets or sets the calculate on.
        /// </summary>
        /// <value>The calculate on.</value>
        [DataMember]
        public ABBillingSetupCalculateOn calculate_on;

        /// <summary>
        /// Gets or sets the add deduct.
        /// </summary>
        /// <value>The add deduct.</value>
        [DataMember]
        public ABBillSetupAddDeduct add_deduct;

        /// <summary>
        /// Gets or sets the rate based on.
        /// </summary>
        /// <value>The rate based on.</value>
        [DataMember(IsRequired = false)]
        public ABBillingSetupRateBasedOn rate_based_on;

        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        /// <value>The rate.</value>
        [DataMember(IsRequired = false)]
        public double rate;

        /// <summary>
        /// Gets or sets the posting gl.
        /// </summary>
        /// <value>The posting gl.</value>
        [DataMember]
        public string posting_gl;

        /// <summary>
        /// Gets a value indicating whether this instance is applicable.
        /// </summary>
        /// <value><c>true</c> if this instance is applicable; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool is_applicable
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this.caption);
            }
            private set
            {

            }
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

        /// <summary>
        /// Compares the with.
        /// </summary>
        /// <param name="compare_with">The compare with.</param>
        /// <returns>System.String.</returns>
        public string CompareWith(ABBillingSetup compare_with)
        {
            String comp_result = "";
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.caption, compare_with.caption, "Caption");
            if (this.tax_behaviour != compare_with.tax_behaviour)
            {
                comp_result = comp_result + " Tax Behaviour: [" + compare_with.tax_behaviour + "] to [" + this.tax_behaviour + "]" + Environment.NewLine;
            }
            if (this.slab_based_on != compare_with.slab_based_on)
            {
                comp_result = comp_result + " Slab Based On: [" + compare_with.slab_based_on + "] to [" + this.slab_based_on + "]" + Environment.NewLine;
            }
            if (this.calculation_type != compare_with.calculation_type)
            {
                comp_result = comp_result + " Calculation Type: [" + compare_with.calculation_type + "] to [" + this.calculation_type + "]" + Environment.NewLine;
            }
            if (this.calculate_on != compare_with.calculate_on)
            {
                comp_result = comp_result + " Calculate On: [" + compare_with.calculate_on + "] to [" + this.calculate_on + "]" + Environment.NewLine;
            }
            if (this.add_deduct != compare_with.add_deduct)
            {
                comp_result = comp_result + " Add Deduct: [" + compare_with.add_deduct + "] to [" + this.add_deduct + "]" + Environment.NewLine;
            }

            if (this.rate_based_on != compare_with.rate_based_on)
            {
                comp_result = comp_result + " Rate Based On: [" + compare_with.rate_based_on + "] to [" + this.rate_based_on + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.rate, compare_with.rate, "Rate");
            comp_result = comp_result + FenviBexFunction.GetDiffence(ABConvert.ToGuid(this.posting_gl).ToString(), ABConvert.ToGuid(compare_with.posting_gl).ToString(), "Posting GL");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.is_applicable, compare_with.is_applicable, "Is Applicable");
            return comp_result;
        }
    }
}
