using System;
using System.Configuration;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace FenviBex
{
    /// <summary>
    /// IPurchase Data Contract.
    /// </summary>
    [DataContract]
    public class AbIPurchaseSetup
    {
        /// <summary>
        /// Gets or sets the Vendor label.
        /// </summary>
        /// <value>The Vendor label.</value>
        [DataMember]
        public string Vendor_label;

        /// <summary>
        /// Display logistic details on POS
        /// </summary>
        [DataMember]
        public bool input_logistic;

        /// <summary>
        /// Gets or sets the tax configuration.
        /// </summary>
        /// <value>The tax configuration.</value>
        [DataMember]
        public ABTaxConfiguration tax_configuration;

        /// <summary>
        /// Gets or sets the stock posting.
        /// </summary>
        /// <value>The stock posting.</value>
        [DataMember]
        public ABPurchaseStockPostingOn stock_posting;

        /// <summary>
        /// Gets or sets the Purchase return stock posting.
        /// </summary>
        /// <value>The Purchase return stock posting.</value>
        [DataMember(IsRequired = false)]
        public ABPurchaseReturnStockPostingOn purchase_return_stock_posting;

        /// <summary>
        /// Gets or sets the round off.
        /// </summary>
        /// <value>The round off.</value>
        [DataMember]
        public int round_off;


        /// <summary>
        /// Gets or sets the required agent.
        /// </summary>
        /// <value>The required agent.</value>
        [DataMember]
        public bool required_agent;

        /// <summary>
        /// Gets or sets the input billing charges on GRN.
        /// </summary>
        /// <value>The input billing charges on GRN.</value>
        [DataMember]
        public bool input_billing_charges_on_grn;

        [DataMember(IsRequired = false)]
        public bool select_rate_category_on_document;

        /// <summary>
        /// Gets or sets the posting gl based on.
        /// </summary>
        /// <value>The posting gl based on.</value>
        [DataMember]
        public AbSalePurchasePostingGLBasedOn posting_gl_based_on;

        /// <summary>
        /// Gets or sets the Purchase invoice against contract.
        /// </summary>
        /// <value>The Purchase invoice against contract.</value>
        [DataMember(IsRequired = false)]
        public ABInvoiceAgainstContract purchase_invoice_against_contract;

        /// <summary>
        /// Gets or sets the document classification.
        /// </summary>
        /// <value>The document classification.</value>
        [DataMember]
        public bool document_classification;

        /// <summary>
        /// Gets or sets the Purchase document udf.
        /// </summary>
        /// <value>The Purchase document udf.</value>
        [DataMember]
        public List<ABCustomFields> purchase_document_udf;

        /// <summary>
        /// Gets or sets the Vendor master udf.
        /// </summary>
        /// <value>The Vendor master udf.</value>
        [DataMember]
        public List<ABCustomFields> vendor_master_udf;

        /// <summary>
        /// Gets or sets the billing setup item wise.
        /// </summary>
        /// <value>The billing setup item wise.</value>
        [DataMember]
        public List<ABBillingSetup> billing_setup_item_wise;

        /// <summary>
        /// Gets or sets the billing setup document wise.
        /// </summary>
        /// <value>The billing setup document wise.</value>
        [DataMember]
        public List<ABBillingSetup> billing_setup_document_wise;

        /// <summary>
        /// Sets the default values and clean data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>ABServiceRetObject.</returns>
        public ABServiceRetObject IsValid()
        {
            // check business specific condition here.. if invalid just return error message
            if (string.IsNullOrWhiteSpace(this.Vendor_label))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Vendor Label cannot be left blank");
            }
            if (this.billing_setup_document_wise != null && this.billing_setup_document_wise.Count > 0)
            {
                foreach (ABBillingSetup iABillingSetup in this.billing_setup_document_wise)
                {
                    if (iABillingSetup.calculate_on == ABBillingSetupCalculateOn.RunningTotalWithTax && iABillingSetup.tax_behaviour == ABTaxBehaviourType.BeforeTax)
                    {
                        return new ABServiceRetObject(APIReturnCode.InvalidData, iABillingSetup.caption + " component is Running Total with tax alognwith Before tax");
                    }
                }
            }
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        /// <summary>
        /// Compares the with.
        /// </summary>
        /// <param name="compare_with">The compare with.</param>
        /// <returns>System.String.</returns>
        public string CompareWith(AbIPurchaseSetup compare_with)
        {
            String comp_result = "";
            if (compare_with == null)
            {
                compare_with = new AbIPurchaseSetup();
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.Vendor_label, compare_with.Vendor_label, "Vendor Label");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.input_logistic, compare_with.input_logistic, "Input Logistic");
            if (this.tax_configuration != compare_with.tax_configuration)
            {
                comp_result = comp_result + " Tax Configuration: [" + compare_with.tax_configuration + "] to [" + this.tax_configuration + "]" + Environment.NewLine;
            }
            if (this.stock_posting != compare_with.stock_posting)
            {
                comp_result = comp_result + " Stock Posting: [" + compare_with.stock_posting + "] to [" + this.stock_posting + "]" + Environment.NewLine;
            }
            if (this.purchase_return_stock_posting != compare_with.purchase_return_stock_posting)
            {
                comp_result = comp_result + " Purchase Return Stock Posting: [" + compare_with.purchase_return_stock_posting + "] to [" + this.purchase_return_stock_posting + "]" + Environment.NewLine;
            }
            if (this.round_off != compare_with.round_off)
            {
                comp_result = comp_result + " Round Off: [" + (AbRoundOffOption)compare_with.round_off + "] to [" + (AbRoundOffOption)this.round_off + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.required_agent, compare_with.required_agent, "Required Agent");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.input_billing_charges_on_grn, compare_with.input_billing_charges_on_grn, "Input Billing Charges On GRN");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.select_rate_category_on_document, compare_with.select_rate_category_on_document, "Select Rate Category On Document");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.document_classification, compare_with.document_classification, "Document Classification");
            if (this.posting_gl_based_on != compare_with.posting_gl_based_on)
            {
                comp_result = comp_result + " Posting GL Based On: [" + compare_with.posting_gl_based_on + "] to [" + this.posting_gl_based_on + "]" + Environment.NewLine;
            }
            if (this.purchase_invoice_against_contract != compare_with.purchase_invoice_against_contract)
            {
                comp_result = comp_result + " Purchase Invoice Against Contract: [" + compare_with.purchase_invoice_against_contract + "] to [" + this.purchase_invoice_against_contract + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.purchase_document_udf, compare_with.purchase_document_udf, "Purchase Document UDF");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.vendor_master_udf, compare_with.vendor_master_udf, "Vendor Master UDF");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.billing_setup_item_wise, compare_with.billing_setup_item_wise, "Billing Setup Item Wise");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.billing_setup_document_wise, compare_with.billing_setup_document_wise, "Billing Setup Document Wise");
            return comp_result;
        }
    }
}
