/*
 * Marks report columns that need specific handling, with Normal as the zero default for ordinary
 * columns. Members come in runs: mostly five numbered UDF or attribute slots per master or
 * document, three misc rate, value and total slots, payroll components, and seven ageing buckets.
 * There are also single columns for location, party, item and similar fields. Values are implicit,
 * so each is its position counting Normal as 0: ItemMisc1Rate is 4, DocumentMisc1Rate is 10,
 * ItemMisc1Total is 16 and SalesDocumentUDF1 is 19.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportSpecificColumn
    {
        Normal,

        Location,
        Party,
        Item,

        /// <summary>
        /// Rates precede values within the item and document misc groups, so ItemMisc1Rate at 4 and
        /// ItemMisc1Value at 7 sit three apart.
        /// </summary>
        ItemMisc1Rate,
        ItemMisc2Rate,
        ItemMisc3Rate,
        ItemMisc1Value,
        ItemMisc2Value,
        ItemMisc3Value,

        DocumentMisc1Rate,
        DocumentMisc2Rate,
        DocumentMisc3Rate,
        DocumentMisc1Value,
        DocumentMisc2Value,
        DocumentMisc3Value,

        ItemMisc1Total,
        ItemMisc2Total,
        ItemMisc3Total,

        SalesDocumentUDF1,
        SalesDocumentUDF2,
        SalesDocumentUDF3,
        SalesDocumentUDF4,
        SalesDocumentUDF5,

        CustomerMasterUDF1,
        CustomerMasterUDF2,
        CustomerMasterUDF3,
        CustomerMasterUDF4,
        CustomerMasterUDF5,

        POSCustomerMasterUDF1,
        POSCustomerMasterUDF2,
        POSCustomerMasterUDF3,
        POSCustomerMasterUDF4,
        POSCustomerMasterUDF5,


        PurchaseDocumentUDF1,
        PurchaseDocumentUDF2,
        PurchaseDocumentUDF3,
        PurchaseDocumentUDF4,
        PurchaseDocumentUDF5,

        VendorMasterUDF1,
        VendorMasterUDF2,
        VendorMasterUDF3,
        VendorMasterUDF4,
        VendorMasterUDF5,

        ItemMasterUDF1,
        ItemMasterUDF2,
        ItemMasterUDF3,
        ItemMasterUDF4,
        ItemMasterUDF5,

        InventoryDocumentUDF1,
        InventoryDocumentUDF2,
        InventoryDocumentUDF3,
        InventoryDocumentUDF4,
        InventoryDocumentUDF5,

        EmployeeMasterUDF1,
        EmployeeMasterUDF2,
        EmployeeMasterUDF3,
        EmployeeMasterUDF4,
        EmployeeMasterUDF5,

        LedgerDocumentAttribute1,
        LedgerDocumentAttribute2,
        LedgerDocumentAttribute3,
        LedgerDocumentAttribute4,
        LedgerDocumentAttribute5,

        ItemDocumentAttribute1,
        ItemDocumentAttribute2,
        ItemDocumentAttribute3,
        ItemDocumentAttribute4,
        ItemDocumentAttribute5,

        FromLocation,
        ToLocation,
        PackQty,

        /// <summary>
        /// Ten numbered pay misc slots come first, then six named pay columns from PayESI to
        /// PayOvertime.
        /// </summary>
        PayMisc1,
        PayMisc2,
        PayMisc3,
        PayMisc4,
        PayMisc5,
        PayMisc6,
        PayMisc7,
        PayMisc8,
        PayMisc9,
        PayMisc10,
        PayESI,
        PayPF,
        PayLWF,
        PayProfTax,
        PayTDS,
        PayOvertime,

        /// <summary>
        /// Ageing1 to Ageing7 are consecutive, so subtracting Ageing1 from a member gives a bucket
        /// index from 0 to 6.
        /// </summary>
        Ageing1,
        Ageing2,
        Ageing3,
        Ageing4,
        Ageing5,
        Ageing6,
        Ageing7,
        
        GSTColumn,

        GSTVATNo,

        FixedAssetAttribute1,
        FixedAssetAttribute2,
        FixedAssetAttribute3,
        FixedAssetAttribute4,
        FixedAssetAttribute5,

        ItemMasterAttribute1,
        ItemMasterAttribute2,
        ItemMasterAttribute3,
        ItemMasterAttribute4,
        ItemMasterAttribute5,

        SubItemMasterAttribute1,
        SubItemMasterAttribute2,
        SubItemMasterAttribute3,
        SubItemMasterAttribute4,
        SubItemMasterAttribute5,

        Warehouse,
        DocumentClassification,
        Salesman,
        Agent,

        JobcardServiceDescrption1,
        JobcardServiceDescrption2,
        JobcardServiceDescrption3,
        JobcardServiceDescrption4,
        JobcardServiceDescrption5,

        TimesheetAttribute1,
        TimesheetAttribute2,
        TimesheetAttribute3,
        TimesheetAttribute4,
        TimesheetAttribute5,
        
        GrandPackQty,
        Brand,

        MultiDetail1,
        MultiDetail2,
        MultiDetail3,

        SubItem,

        /// <summary>
        /// Members added after ProjectActivity keep every earlier number unchanged.
        /// </summary>
        Project,
        WorkOrder,
        Site,
        ProjectActivity
    }
}
