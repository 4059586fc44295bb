using System;
using System.Configuration;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace FenviBex
{
    /// <summary>
    /// ISales Data Contract.
    /// </summary>
    [DataContract]
    public class AbISalesSetup
    {
        /// <summary>
        /// Gets or sets the customer label.
        /// </summary>
        /// <value>The customer label.</value>
        [DataMember]
        public string customer_label;

        /// <summary>
        /// Display logistic details on POS
        /// </summary>
        [DataMember]
        public bool input_logistic;
        /// <summary>
        /// Gets or sets the manage party credit control.
        /// </summary>
        /// <value>The manage party credit control.</value>
        [DataMember]
        public bool manage_party_credit_control;

        /// <summary>
        /// Gets or sets the document classification.
        /// </summary>
        /// <value>The document classification.</value>
        [DataMember]
        public bool document_classification;

        /// <summary>
        /// Gets or sets the sales executive option.
        /// </summary>
        /// <value>The sales executive option.</value>
        [DataMember(IsRequired = false)]
        public ABSalesExecutiveOption sales_executive_option;

        /// <summary>
        /// Gets or sets the required agent.
        /// </summary>
        /// <value>The required agent.</value>
        [DataMember]
        public bool required_agent;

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
        public ABSalesStockPostingOn stock_posting;

        /// <summary>
        /// Gets or sets the sales return stock posting.
        /// </summary>
        /// <value>The sales return stock posting.</value>
        [DataMember]
        public ABSalesReturnStockPostingOn sales_return_stock_posting;
        /// <summary>
        /// Gets or sets the markup based sales rate.
        /// </summary>
        /// <value>The markup based sales rate.</value>
        [DataMember(IsRequired = false)]
        public bool markup_based_sales_rate;

        /// <summary>
        /// Gets or sets the input billing charges on delivery.
        /// </summary>
        /// <value>The input billing charges on delivery.</value>
        [DataMember(IsRequired = false)]
        public bool input_billing_charges_on_delivery;

        /// <summary>
        /// Gets or sets the sales rate based on parent company.
        /// </summary>
        /// <value>The sales rate based on parent company.</value>
        [DataMember(IsRequired = false)]
        public bool sales_rate_based_on_parent_company;

        /// <summary>
        /// Gets or sets the use multiple MRP.
        /// </summary>
        /// <value>The use multiple MRP.</value>
        [DataMember(IsRequired = false)]
        public bool use_multiple_mrp;


        /// <summary>
        /// Gets or sets the show purchase rate.
        /// </summary>
        /// <value>The show purchase rate.</value>
        [DataMember(IsRequired = false)]
        public bool show_purchase_rate;

        /// <summary>
        /// Gets or sets the show last sales rate.
        /// </summary>
        /// <value>The show last sales rate.</value>
        [DataMember(IsRequired = false)]
        public ABLastSalesRateOption show_last_sales_rate;

        /// <summary>
        /// Gets or sets the use promotion on B2B.
        /// </summary>
        /// <value>The use promotion on B2B.</value>
        [DataMember(IsRequired = false)]
        public bool use_promotion_on_b2b;

        /// <summary>
        /// Gets or sets the use suggested item.
        /// </summary>
        /// <value>The use suggested item.</value>
        [DataMember(IsRequired = false)]
        public bool use_suggested_item;

        /// <summary>
        /// Gets or sets the select rate category on document.
        /// </summary>
        /// <value>The select rate category on document.</value>
        [DataMember(IsRequired = false)]
        public bool select_rate_category_on_document;


        /// <summary>
        /// Gets or sets the display last rate in POS.
        /// </summary>
        /// <value>The display last rate in POS.</value>
        [DataMember(IsRequired = false)]
        public ABDisplayLastRate display_last_rate_in_pos;

        /// <summary>
        /// Gets or sets the sales invoice against contract.
        /// </summary>
        /// <value>The sales invoice against contract.</value>
        [DataMember(IsRequired = false)]
        public ABInvoiceAgainstContract sales_invoice_against_contract;

        /// <summary>
        /// Gets or sets the round off.
        /// </summary>
        /// <value>The round off.</value>
        [DataMember]
        public int round_off;

        /// <summary>
        /// Gets or sets the posting gl based on.
        /// </summary>
        /// <value>The posting gl based on.</value>
        [DataMember]
        public AbSalePurchasePostingGLBasedOn posting_gl_based_on;

        /// <summary>
        /// Gets or sets the calculate purchase markup.
        /// </summary>
        /// <value>The calculate purchase markup.</value>
        [DataMember(IsRequired = false)]
        public AbCalculatePurchaseMarkup calculate_purchase_markup;

        /// <summary>
        /// Gets or sets the markup roundoff.
        /// </summary>
        /// <value>The markup roundoff.</value>
        [DataMember(IsRequired = false)]
        public AbRoundOffOption markup_roundoff;

        /// <summary>
        /// Gets or sets the sales document udf.
        /// </summary>
        /// <value>The sales document udf.</value>
        [DataMember]
        public List<ABCustomFields> sales_document_udf;

        /// <summary>
        /// Gets or sets the customer master udf.
        /// </summary>
        /// <value>The customer master udf.</value>
        [DataMember]
        public List<ABCustomFields> customer_master_udf;

        /// <summary>
        /// Gets or sets the pos customer master udf.
        /// </summary>
        /// <value>The pos customer master udf.</value>
        [DataMember(IsRequired = false)]
        public List<ABCustomFields> pos_customer_master_udf;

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
            if (string.IsNullOrWhiteSpace(this.customer_label))
            {
                return new ABServiceRetObject(APIReturnCode.InvalidData, "Customer Label cannot be left blank");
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
        public string CompareWith(AbISalesSetup compare_with)
        {
            String comp_result = "";
            if (compare_with == null)
            {
                compare_with = new AbISalesSetup();
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.customer_label, compare_with.customer_label, "Customer Label");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.input_logistic, compare_with.input_logistic, "Input Logistic");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.manage_party_credit_control, compare_with.manage_party_credit_control, "Manage Party Credit Control");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.document_classification, compare_with.document_classification, "Document Classification");
            if (this.sales_executive_option != compare_with.sales_executive_option)
            {
                comp_result = comp_result + " Sales Executive Option: [" + compare_with.sales_executive_option + "] to [" + this.sales_executive_option + "]" + Environment.NewLine;
            }
            if (this.tax_configuration != compare_with.tax_configuration)
            {
                comp_result = comp_result + " Tax Configuration: [" + compare_with.tax_configuration + "] to [" + this.tax_configuration + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.required_agent, compare_with.required_agent, "Required Agent");
            if (this.stock_posting != compare_with.stock_posting)
            {
                comp_result = comp_result + " Stock Posting: [" + compare_with.stock_posting + "] to [" + this.stock_posting + "]" + Environment.NewLine;
            }
            if (this.sales_return_stock_posting != compare_with.sales_return_stock_posting)
            {
                comp_result = comp_result + " Sales Return Stock Posting: [" + compare_with.sales_return_stock_posting + "] to [" + this.sales_return_stock_posting + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.markup_based_sales_rate, compare_with.markup_based_sales_rate, "Markup Based Sales Rate");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.input_billing_charges_on_delivery, compare_with.input_billing_charges_on_delivery, "Input Billing Charges On Delivery");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.sales_rate_based_on_parent_company, compare_with.sales_rate_based_on_parent_company, "Sales Rate Based On Parent Company");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.use_multiple_mrp, compare_with.use_multiple_mrp, "Use Multiple MRP");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.show_purchase_rate, compare_with.show_purchase_rate, "Show Purchase Rate");
            if (this.show_last_sales_rate != compare_with.show_last_sales_rate)
            {
                comp_result = comp_result + " Show Last Sales Rate: [" + compare_with.show_last_sales_rate + "] to [" + this.show_last_sales_rate + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.use_promotion_on_b2b, compare_with.use_promotion_on_b2b, "Use Promotion On B2B");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.use_suggested_item, compare_with.use_suggested_item, "Use Suggested Item");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.select_rate_category_on_document, compare_with.select_rate_category_on_document, "Select Rate Category On Document");
            if (this.display_last_rate_in_pos != compare_with.display_last_rate_in_pos)
            {
                comp_result = comp_result + " Display Last Rate In POS: [" + compare_with.display_last_rate_in_pos + "] to [" + this.display_last_rate_in_pos + "]" + Environment.NewLine;
            }
            if (this.sales_invoice_against_contract != compare_with.sales_invoice_against_contract)
            {
                comp_result = comp_result + " Sales Invoice Against Contract: [" + compare_with.sales_invoice_against_contract + "] to [" + this.sales_invoice_against_contract + "]" + Environment.NewLine;
            }
            if (this.round_off != compare_with.round_off)
            {
                comp_result = comp_result + " Round Off: [" + (AbRoundOffOption)compare_with.round_off + "] to [" + (AbRoundOffOption)this.round_off + "]" + Environment.NewLine;
            }
            if (this.posting_gl_based_on != compare_with.posting_gl_based_on)
            {
                comp_result = comp_result + " Posting GL Based On: [" + compare_with.posting_gl_based_on + "] to [" + this.posting_gl_based_on + "]" + Environment.NewLine;
            }
            if (this.calculate_purchase_markup != compare_with.calculate_purchase_markup)
            {
                comp_result = comp_result + " Calculate Purchase Markup: [" + compare_with.calculate_purchase_markup + "] to [" + this.calculate_purchase_markup + "]" + Environment.NewLine;
            }
            if (this.markup_roundoff != compare_with.markup_roundoff)
            {
                comp_result = comp_result + " Markup Round off: [" + compare_with.markup_roundoff + "] to [" + this.markup_roundoff + "]" + Environment.NewLine;
            }
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.sales_document_udf, compare_with.sales_document_udf, "Sales Document UDF");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.customer_master_udf, compare_with.customer_master_udf, "Customer Master UDF");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.pos_customer_master_udf, compare_with.pos_customer_master_udf, "POS Customer Master UDF");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.billing_setup_item_wise, compare_with.billing_setup_item_wise, "Billing Setup Item Wise");
            comp_result = comp_result + FenviBexFunction.GetDiffence(this.billing_setup_document_wise, compare_with.billing_setup_document_wise, "Billing Setup Document Wise");
            return comp_result;
        }
    }
}
