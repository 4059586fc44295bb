/*
 * Holds a company's finance configuration as a data contract and reports how two versions of it
 * differ. AbIFinanceSetup keeps enum options, boolean flags, default ledgers keyed by
 * ABDefaultLedger type, a project expense group, ledger attributes, and per-GL depreciation rates
 * held in AbIFinanceSetup_DepericiationDetail. Query helpers answer which budget and outstanding
 * modes are active, and whether a GL id is one of the payable or receivable defaults. Each
 * CompareWith builds a readable change log of lines shaped ' Label: [old] to [new]', treating the
 * argument as the old state and this instance as the new one. On a deserialized instance,
 * SetDefaultValuesAndCleanData should run before CompareWith, because the comparison walks the
 * lists and the nested expense group directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Depreciation rates for one GL account, under SLM and under WD, each split into an IT rate
    /// and a company rate.
    /// </summary>
    [DataContractAttribute]
    public class AbIFinanceSetup_DepericiationDetail
    {
        [DataMember]
        public AbIIDValue GL;

        [DataMember]
        public double ITRate_SLM;
        
        [DataMember]
        public double CompanyRate_SLM;

        [DataMember]
        public double ITRate_WD;

        [DataMember]
        public double CompanyRate_WD;

        /// <summary>
        /// GL starts as an empty AbIIDValue so a newly built detail exposes GL.id to CompareWith; a
        /// serializer that skips constructors, as DataContractSerializer does, leaves GL null when
        /// the member is absent.
        /// </summary>
        public AbIFinanceSetup_DepericiationDetail()
        {
            this.GL = new AbIIDValue();
        }

        /// <summary>
        /// Appends one line per rate that differs, with compare_with's value first; a null argument
        /// counts as all rates zero, so ITRate_SLM 15 against null yields ' IT Rate SLM: [0] to
        /// [15]' plus a newline. GL itself is not compared, and an empty string means no rate
        /// changed.
        /// </summary>
        public string CompareWith(AbIFinanceSetup_DepericiationDetail compare_with)
        {
            string msg = "";
            if (compare_with == null) compare_with = new AbIFinanceSetup_DepericiationDetail();

            // Rates use exact double equality, so 15 and 15.0000001 count as a change.
            if (this.ITRate_SLM != compare_with.ITRate_SLM)
            {
                msg += " IT Rate SLM: [" + compare_with.ITRate_SLM + "] to [" + this.ITRate_SLM + "]" + Environment.NewLine;
            }

            if (this.CompanyRate_SLM != compare_with.CompanyRate_SLM)
            {
                msg += " Company Rate SLM: [" + compare_with.CompanyRate_SLM + "] to [" + this.CompanyRate_SLM + "]" + Environment.NewLine;
            }

            if (this.ITRate_WD != compare_with.ITRate_WD)
            {
                msg += " IT Rate WD: [" + compare_with.ITRate_WD + "] to [" + this.ITRate_WD + "]" + Environment.NewLine;
            }

            if (this.CompanyRate_WD != compare_with.CompanyRate_WD)
            {
                msg += " Company Rate WD: [" + compare_with.CompanyRate_WD + "] to [" + this.CompanyRate_WD + "]" + Environment.NewLine;
            }

            return msg;
        }
    }

    /// <summary>
    /// Members marked IsRequired = false behave the same as unmarked ones here, since false is
    /// already the DataMember default.
    /// </summary>
    [DataContract]
    public class AbIFinanceSetup
    {
        /// <summary>
        /// When an optional enum member is missing from the payload, the field keeps that enum's
        /// zero value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ABBudgetExceedControl budget_exceed_control;

        [DataMember(IsRequired = false)]
        public ABBudgetActionType budget_action;

        [DataMember(IsRequired = false)]
        public ABBankReconciallationOption bank_reconciallation_option;

        [DataMember(IsRequired = false)]
        public ABZoomLevelFromFinStatement zoom_level_from_fin_statement;

        [DataMember(IsRequired = false)]
        public ABManageOutstandingAt manage_outstanding_at;

        [DataMember(IsRequired = false)]
        public ABContractRevenueRecognition contract_revenue_recognition;

        [DataMember(IsRequired = false)]
        public ABCashBankReceiptPaymentOption cash_bank_receipt_payment;

        [DataMember]
        public bool tds_applicable;

        [DataMember]
        public bool document_classification;

        [DataMember(IsRequired = false)]
        public bool allow_negative_cash;

        [DataMember(IsRequired = false)]
        public bool on_behalf_branch;

        /// <summary>
        /// Each entry maps an ABDefaultLedger type to a GL; GetDefaultLedger returns the first
        /// entry of a type, so a later duplicate of that type is never returned there, though
        /// IsAccountsPayable and IsAccountsReceivable still scan it.
        /// </summary>
        [DataMember]
        public List<AbIDefaultLedger> default_ledger; 

        [DataMember(IsRequired = false)]
        public AbIDefaultProjectExpenseGroup default_project_expense_group;

        [DataMember]
        public List<ABCustomFields> ledger_document_attribute;

        /// <summary>
        /// Per-GL depreciation rates, paired between two versions by GL.id in CompareWith.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<AbIFinanceSetup_DepericiationDetail> depericiation_detail;

        /// <summary>
        /// Fills every collection and the expense group so a freshly built instance can be queried
        /// or compared at once; SetDefaultValuesAndCleanData restores the same state on an instance
        /// that skipped this constructor.
        /// </summary>
        public AbIFinanceSetup()
        {
            this.default_ledger = new List<AbIDefaultLedger>();
            this.default_project_expense_group = new AbIDefaultProjectExpenseGroup();
            this.ledger_document_attribute = new List<ABCustomFields>();
            this.depericiation_detail = new List<AbIFinanceSetup_DepericiationDetail>();
        }

        /// <summary>
        /// Budget handling counts as required only when both settings are active: a control of
        /// NotRequired, or an action of NotApplicable, on its own turns it off.
        /// </summary>
        public bool IsBudgetRequired()
        {
            return (this.budget_exceed_control != ABBudgetExceedControl.NotRequired && 
                        this.budget_action != ABBudgetActionType.NotApplicable);
        }

        /// <summary>
        /// The outstanding modes overlap: BranchParty counts as both party level and branch level,
        /// and BranchSubParty as both sub-party and branch level.
        /// </summary>
        public bool IsOutStanding_PartyLevel()
        {
            return (this.manage_outstanding_at == ABManageOutstandingAt.BranchParty || 
                        this.manage_outstanding_at == ABManageOutstandingAt.Party);
        }

        public bool IsOutStanding_SubPartyLevel()
        {
            return (this.manage_outstanding_at == ABManageOutstandingAt.BranchSubParty ||
                        this.manage_outstanding_at == ABManageOutstandingAt.SubParty);
        }

        /// <summary>
        /// True only for the two branch modes, so Party gives true for party level but false here.
        /// </summary>
        public bool IsOutStanding_BranchLevel()
        {
            return (this.manage_outstanding_at == ABManageOutstandingAt.BranchParty ||
                        this.manage_outstanding_at == ABManageOutstandingAt.BranchSubParty);
        }

        /// <summary>
        /// True when gl_id equals the GL id of any default ledger of one of the six payable types;
        /// the match is an exact, case-sensitive string comparison, and a null list or no match
        /// returns false.
        /// </summary>
        public bool IsAccountsPayable(string gl_id)
        {
            if (this.default_ledger == null) return false;
            foreach (AbIDefaultLedger dl in this.default_ledger)
            {
                if (dl.type == ABDefaultLedger.AccountsPayable ||
                        dl.type == ABDefaultLedger.AccountsPayableAdvance ||
                        dl.type == ABDefaultLedger.RetentionPayableFinalAcceptance ||
                        dl.type == ABDefaultLedger.RetentionPayableOthers ||
                        dl.type == ABDefaultLedger.RetentionPayablePrimaryAcceptance ||
                        dl.type == ABDefaultLedger.UnbilledPayable)
                {
                    if (dl.gl.id == gl_id)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as IsAccountsPayable over the six receivable types, so a GL set only as
        /// AccountsPayable returns false here.
        /// </summary>
        public bool IsAccountsReceivable(string gl_id)
        {
            if (this.default_ledger == null) return false;
            foreach (AbIDefaultLedger dl in this.default_ledger)
            {
                if (dl.type == ABDefaultLedger.AccountsReceivable ||
                        dl.type == ABDefaultLedger.AccountsReceivableAdvance ||
                        dl.type == ABDefaultLedger.RetentionReceivableFinalAcceptance ||
                        dl.type == ABDefaultLedger.RetentionReceivableOthers ||
                        dl.type == ABDefaultLedger.RetentionReceivablePrimaryAcceptance ||
                        dl.type == ABDefaultLedger.UnbilledReceivables)
                {
                    if (dl.gl.id == gl_id)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the GL of the first entry of the requested type, or a new empty AbIIDValue when
        /// the list is null or has no such entry, so a missing default yields an object rather than
        /// null.
        /// </summary>
        public AbIIDValue GetDefaultLedger(ABDefaultLedger type)
        {
            if (this.default_ledger == null)
                return new AbIIDValue();

            foreach (AbIDefaultLedger dl in this.default_ledger)
            {
                if (dl.type == type)
                    return dl.gl;
            }

            return new AbIIDValue();
        }

        /// <summary>
        /// Replaces each null collection and a null expense group with the same empty values the
        /// constructor sets; enum and bool members are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.default_ledger == null)
                this.default_ledger = new List<AbIDefaultLedger>();

            if (this.default_project_expense_group == null)
                this.default_project_expense_group = new AbIDefaultProjectExpenseGroup();

            if (this.ledger_document_attribute == null)
                this.ledger_document_attribute = new List<ABCustomFields>();

            if (this.depericiation_detail == null)
                this.depericiation_detail = new List<AbIFinanceSetup_DepericiationDetail>();
            
        }

        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Appends changes from compare_with (old) to this (new) in a fixed order: enum options,
        /// flags through FenviBexFunction.GetDiffence, default ledgers, the expense group, ledger
        /// attributes, then depreciation details. A null argument is replaced by a newly built
        /// instance, so settings are compared against its defaults.
        /// </summary>
        public string CompareWith(AbIFinanceSetup compare_with)
        {
            string msg = "";
            if (compare_with == null) compare_with = new AbIFinanceSetup();

            // Enums are concatenated by name, e.g. ' Manage Outstanding At: [Party] to
            // [BranchParty]'.
            if (this.budget_exceed_control != compare_with.budget_exceed_control)
            {
                msg += " Budget Exceed Control: [" + compare_with.budget_exceed_control + "] to [" + this.budget_exceed_control + "]" + Environment.NewLine;
            }

            if (this.budget_action != compare_with.budget_action)
            {
                msg += " Budget Action: [" + compare_with.budget_action + "] to [" + this.budget_action + "]" + Environment.NewLine;
            }

            if (this.bank_reconciallation_option != compare_with.bank_reconciallation_option)
            {
                msg += " Bank Reconciallation Option: [" + compare_with.bank_reconciallation_option + "] to [" + this.bank_reconciallation_option + "]" + Environment.NewLine;
            }

            if (this.zoom_level_from_fin_statement != compare_with.zoom_level_from_fin_statement)
            {
                msg += " Zoom Level From Fin. Statement: [" + compare_with.zoom_level_from_fin_statement + "] to [" + this.zoom_level_from_fin_statement + "]" + Environment.NewLine;
            }

            if (this.manage_outstanding_at != compare_with.manage_outstanding_at)
            {
                msg += " Manage Outstanding At: [" + compare_with.manage_outstanding_at + "] to [" + this.manage_outstanding_at + "]" + Environment.NewLine;
            }

            if (this.contract_revenue_recognition != compare_with.contract_revenue_recognition)
            {
                msg += " Contract Revenue/Expense Recognition: [" + compare_with.contract_revenue_recognition + "] to [" + this.contract_revenue_recognition + "]" + Environment.NewLine;
            }

            if (this.cash_bank_receipt_payment != compare_with.cash_bank_receipt_payment)
            {
                msg += " Cash/Bank Receipt/Payment: [" + compare_with.cash_bank_receipt_payment + "] to [" + this.cash_bank_receipt_payment + "]" + Environment.NewLine;
            }

            msg += FenviBexFunction.GetDiffence(this.tds_applicable, compare_with.tds_applicable, "TDS Applicable");
            msg += FenviBexFunction.GetDiffence(this.document_classification, compare_with.document_classification, "Document Classification");
            msg += FenviBexFunction.GetDiffence(this.allow_negative_cash, compare_with.allow_negative_cash, "Allow Negative Cash");
            msg += FenviBexFunction.GetDiffence(this.on_behalf_branch, compare_with.on_behalf_branch, "On Behalf Branch");

            // Default ledgers are paired by type across both lists and reported only when their GL
            // ids differ, using GetName for display; a type present on only one side adds no line,
            // and duplicate types add one line per differing pair.
            foreach (AbIDefaultLedger dl1 in this.default_ledger)
            {
                foreach (AbIDefaultLedger dl2 in compare_with.default_ledger)
                {
                    if (dl1.type == dl2.type)
                    {
                        if (dl1.gl.id != dl2.gl.id)
                        {
                            msg += " Defualt GL " + dl1.type + ": [" + dl2.gl.GetName() + "] to [" + dl1.gl.GetName() + "]" + Environment.NewLine;
                        }
                    }
                }
            }

            // The expense group comparison is delegated, so both objects need a non-null
            // default_project_expense_group.
            msg += this.default_project_expense_group.CompareWith(compare_with.default_project_expense_group);

            msg += FenviBexFunction.GetDiffence(this.ledger_document_attribute, compare_with.ledger_document_attribute, "Ledger Attribute");

            // Details pair up by GL.id, and the nested CompareWith text is prefixed with the GL
            // name; a GL whose rates are unchanged, or that appears in only one list, adds
            // nothing.
            foreach (AbIFinanceSetup_DepericiationDetail dd1 in this.depericiation_detail)
            {
                foreach (AbIFinanceSetup_DepericiationDetail dd2 in compare_with.depericiation_detail)
                {
                    if (dd1.GL.id == dd2.GL.id)
                    {
                        string dchange = dd1.CompareWith(dd2);
                        if (string.IsNullOrWhiteSpace(dchange) == false)
                        {
                            msg += " Depericiation GL " + dd1.GL.name + ": " + dchange + Environment.NewLine;
                        }
                    }
                }
            }

            return msg;
        }
    }
}
