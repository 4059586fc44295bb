/*
 * Fixed lookup tables, written as static switch statements, that classify sample company ids and
 * voucher types. A business type goes through GetSampleCompany to a company id string, which
 * IsSampleCompany recognises and GetSampleCompanyDefaultLocation maps to a location id; every
 * non-empty id the first returns is listed in the other two. The voucher predicates each take an
 * AbMenuMaster value and say whether GST TDS applies, whether the TDS option is shown, or whether
 * MRP selection is offered. No state is shared and no call order is needed, but adding a sample
 * company means adding its id to all three company switches.
 */
namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        /// <summary>
        /// Matches by exact, case-sensitive string comparison, so an upper-case or brace-wrapped id
        /// returns false, and null falls to the default and returns false too. The set equals the
        /// keys of GetSampleCompanyDefaultLocation, and it includes one id that no business type in
        /// GetSampleCompany produces.
        /// </summary>
        public static bool IsSampleCompany(string company_id)
        {
            switch (company_id)
            {
                case "71830c7a-8a27-4bfb-95de-7981c6b45068": return true;
                case "773e1218-f2e4-403a-8233-ffc2159b6fc8": return true;
                case "a2ea0b40-9a5b-4034-aa72-b93c671079ad": return true;
                case "f22036a0-c0b8-4e60-b33e-6766dd07188b": return true;
                case "dc00e0e8-f6fa-470d-b8ec-e0d12bf8f68d": return true;
                case "1b4a69a8-122e-4b96-946d-2cb6be188824": return true;
                case "368475e1-55ab-458d-9c60-f6dd3176ead2": return true;
                case "38b2a356-af81-4e40-bcab-ff19ea8a09f9": return true;
                case "fe3022d6-7509-45ee-b076-15339db364e8": return true;
                case "bd4f548d-a18b-41eb-a0de-fbf92f17eecb": return true;
                case "e2f1ff5a-5889-442d-a163-ad88a2f364d6": return true;
                case "e45895a7-ebe4-467d-ba87-78e8db798d08": return true;
                case "0037d5fc-fae9-4a7f-86e8-0c9d62dd873a": return true;
                case "d3837eeb-a4e1-42a6-a02b-1720e6649d10": return true;
                case "7e8ece42-5937-487d-a2c4-e95ea707a64f": return true;
                case "80ea234e-68d6-43bc-b911-8a7d482b3a1b": return true;
                case "1cececa8-df7d-4848-a6f6-8fbc26f33972": return true;
                case "9070a88b-408e-4ff8-9d75-6e00470e5a81": return true;
                default: return false;
            }
        }
        /// <summary>
        /// Returns the location for sample companies installation
        /// </summary>
        /// <param name="company_id"></param>
        /// <returns></returns>
        public static string GetSampleCompanyDefaultLocation(string company_id)
        {
            // Uses the same exact string match over the same ids as IsSampleCompany. Any other
            // input, null included, yields an empty string rather than null, so callers must test
            // the result before using it as a location id.
            switch (company_id)
            {
                case "71830c7a-8a27-4bfb-95de-7981c6b45068": return "314eb766-cc62-4022-8bbf-6e79a68a1633";
                case "773e1218-f2e4-403a-8233-ffc2159b6fc8": return "90cff463-0ea6-4f78-b96a-21eacc016d34";
                case "a2ea0b40-9a5b-4034-aa72-b93c671079ad": return "7a1e9899-c5a1-4761-a6e5-45e2bfa6e5a9";
                case "f22036a0-c0b8-4e60-b33e-6766dd07188b": return "7d5282a4-31be-4c8c-b543-d118a462d609";
                case "dc00e0e8-f6fa-470d-b8ec-e0d12bf8f68d": return "23759630-2792-4e80-b705-a45029adb274";
                case "1b4a69a8-122e-4b96-946d-2cb6be188824": return "ce9bf697-8c1d-4531-8eac-e6eb57ad0f65";
                case "368475e1-55ab-458d-9c60-f6dd3176ead2": return "5db554f9-85de-4fe3-be4c-75958fb209b5";
                case "38b2a356-af81-4e40-bcab-ff19ea8a09f9": return "7774d027-d7c3-4997-a74f-f2686ebc44d8";
                case "fe3022d6-7509-45ee-b076-15339db364e8": return "a99f9a31-f26c-4066-9815-cfcbe6650124";
                case "bd4f548d-a18b-41eb-a0de-fbf92f17eecb": return "60b552c7-55eb-4d0e-8b8c-7cbe12212b32";
                case "e2f1ff5a-5889-442d-a163-ad88a2f364d6": return "a2136b05-3d3d-40ac-adf0-d5fa39a86fc9";
                case "e45895a7-ebe4-467d-ba87-78e8db798d08": return "594270ef-87df-4cac-a0d0-95bd1a8a23aa";
                case "0037d5fc-fae9-4a7f-86e8-0c9d62dd873a": return "242bf67f-c1f9-416b-b0a9-fe9230a49186";
                case "d3837eeb-a4e1-42a6-a02b-1720e6649d10": return "8c625b9a-c780-48a1-be28-88540ee6c252";
                case "7e8ece42-5937-487d-a2c4-e95ea707a64f": return "bbe68716-1f9e-49ef-8e4a-d59c9206ceea";
                case "80ea234e-68d6-43bc-b911-8a7d482b3a1b": return "e52f1023-ff8f-4d64-86bb-57bc423864dc";
                case "1cececa8-df7d-4848-a6f6-8fbc26f33972": return "925611d3-93a0-4f04-b3fb-4b0b47e44bc8";
                case "9070a88b-408e-4ff8-9d75-6e00470e5a81": return "9070a88b-408e-4ff8-9d75-6e00470e5a81";
                default: return "";
            }
        }
        /// <summary>
        /// Business types with no case here get an empty string; IsSampleCompany rejects that, and
        /// GetSampleCompanyDefaultLocation turns it into another empty string. Example:
        /// ABBusinessType.Hotels gives the id starting "368475e1", and passing that to
        /// GetSampleCompanyDefaultLocation gives the one starting "5db554f9".
        /// </summary>
        public static string GetSampleCompany(ABBusinessType business_type)
        {
            switch (business_type)
            {
                case ABBusinessType.Books_Stationary: return "773e1218-f2e4-403a-8233-ffc2159b6fc8";
                case ABBusinessType.Electronics: return "a2ea0b40-9a5b-4034-aa72-b93c671079ad";
                case ABBusinessType.Garment_Store: return "dc00e0e8-f6fa-470d-b8ec-e0d12bf8f68d";
                case ABBusinessType.Food_Restaurant: return "f22036a0-c0b8-4e60-b33e-6766dd07188b";
                case ABBusinessType.Hotels: return "368475e1-55ab-458d-9c60-f6dd3176ead2";
                case ABBusinessType.Jobwork_Repair: return "38b2a356-af81-4e40-bcab-ff19ea8a09f9";
                case ABBusinessType.Mobile_Store: return "bd4f548d-a18b-41eb-a0de-fbf92f17eecb";
                case ABBusinessType.Pharmacy: return "e2f1ff5a-5889-442d-a163-ad88a2f364d6";
                case ABBusinessType.Professional_Services: return "e45895a7-ebe4-467d-ba87-78e8db798d08";
                case ABBusinessType.Security_Services: return "7e8ece42-5937-487d-a2c4-e95ea707a64f";
                case ABBusinessType.Tour_Travel: return "80ea234e-68d6-43bc-b911-8a7d482b3a1b";
                case ABBusinessType.Trading_Business: return "1cececa8-df7d-4848-a6f6-8fbc26f33972";
                case ABBusinessType.Grocery_Store: return "1b4a69a8-122e-4b96-946d-2cb6be188824";
                case ABBusinessType.Manufacturing: return "fe3022d6-7509-45ee-b076-15339db364e8";
                case ABBusinessType.Retail_Counter: return "d3837eeb-a4e1-42a6-a02b-1720e6649d10";
                case ABBusinessType.Retail_Chain_Store: return "0037d5fc-fae9-4a7f-86e8-0c9d62dd873a";
                case ABBusinessType.Automobile: return "71830c7a-8a27-4bfb-95de-7981c6b45068";
                default: return "";
            }
        }
        /// <summary>
        /// Vouchers where GST TDS is applicable. mainly sales and purchase documents
        /// </summary>
        /// <param name="vtype"></param>
        /// <returns></returns>
        public static bool IsGSTTDSVoucher(AbMenuMaster vtype)
        {
            // Returns true only for these five types. Sales debit notes, credit notes and returns
            // are included here although IsTDSVoucher rejects them, while purchase debit notes,
            // credit notes and returns are left out here although IsTDSVoucher accepts them.
            switch (vtype)
            {
                case AbMenuMaster.Et_SalesInvoice:
                case AbMenuMaster.Et_SalesDebitNote:
                case AbMenuMaster.Et_SalesCreditNote:
                case AbMenuMaster.Et_SalesReturn:
                case AbMenuMaster.Et_PurchaseBill:
                    return true;
                default: return false;
            }
        }
        /// <summary>
        /// Vouchers where TDS option has to be shown. 
        /// </summary>
        /// <param name="vtype"></param>
        /// <returns></returns>
        public static bool IsTDSVoucher(AbMenuMaster vtype)
        {
            // The cases are grouped by voucher family only for reading, and every group returns
            // true, so reordering or merging the groups changes nothing. Any type not listed falls
            // to the default and returns false.
            switch (vtype)
            {
                //Payment related vouchers
                case AbMenuMaster.Et_BillPayment:
                case AbMenuMaster.Et_PaymentReceipt:
                case AbMenuMaster.Et_ExpenseJournal:
                    return true;

                //Challan doesn't have TDS

                //Sales related vouchers
                case AbMenuMaster.Et_SalesInvoice:
                    // Sales invoice is the only plain sales voucher accepted; Et_SalesDebitNote,
                    // Et_SalesCreditNote and Et_SalesReturn reach the default and return false.
                    return true;

                //Debit note, credit notes don't have TDS

                //Purchase related vouchers
                case AbMenuMaster.Et_PurchaseBill:
                // The purchase bill and its debit note, credit note and return all return true, so
                // the whole purchase family shows the TDS option.
                case AbMenuMaster.Et_PurchaseDebitNote:
                case AbMenuMaster.Et_PurchaseCreditNote:
                case AbMenuMaster.Et_PurchaseReturn:
                    return true;

                //Job Work Related vouchers

                case AbMenuMaster.Et_JobWorkOutwardInvoice:
                case AbMenuMaster.Et_JobWorkInwardInvoice:
                    return true;

                // The journal forms of sales and purchase vouchers, including their debit and
                // credit note journals, return true together with the general receipt-payment and
                // journal vouchers.
                case AbMenuMaster.Et_ReceiptPaymentVoucher:
                case AbMenuMaster.Et_JournalVoucher:
                case AbMenuMaster.Et_SalesJournal:
                case AbMenuMaster.Et_SalesDebitNoteJournal:
                case AbMenuMaster.Et_SalesCreditNoteJournal:
                case AbMenuMaster.Et_PurchaseJournal:
                case AbMenuMaster.Et_PurchaseDebitNoteJournal:
                case AbMenuMaster.Et_PurchaseCreditNoteJournal:
                    return true;

                default: return false;
            }
        }
        /// <summary>
        /// Unlike the other predicates, this switch has no default; a value with no matching case
        /// leaves the switch and reaches the final return. Sales and POS invoices, stock
        /// adjustment, material issue and inter-branch issue are the types that return true.
        /// </summary>
        public static bool IsMRPSelectionPanel(AbMenuMaster vtype)
        {
            switch (vtype)
            {
                case AbMenuMaster.Et_SalesInvoice: return true;
                case AbMenuMaster.Et_StockAdjustment: return true;
                case AbMenuMaster.Et_MaterialIssue: return true;
                case AbMenuMaster.Et_POSInvoice: return true;
                case AbMenuMaster.Et_InterBranchIssue: return true;
            }
            // Every value without a case ends here, so enabling MRP selection for another voucher
            // type needs only a new case above that returns true.
            return false;
        }
    }
}
