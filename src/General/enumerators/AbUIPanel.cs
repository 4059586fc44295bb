/*
 * Lists the kinds of UI panel as one enum, with no explicit numbers, so each value is its position
 * in the list.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPanelType
    {
        #region Items

        /// <summary>
        /// The values run from 0 (LinkagePanel) to 23 (SerialRangePanel). Inserting or removing a
        /// member changes the number of every member after it.
        /// </summary>
        LinkagePanel,
        BatchPanel,
        MultiDetailPanel,
        DimensionDetailPanel,
        JwelleryDetailPanel,
        OpticalDetailPanel,
        JobberConsumptionPanel,
        BarcodePanel,
        ItemMRPPanel,
        AttributePanel,
        QtyPanel,
        ItemChargesPanel,
        ItemWarehousePanel,
        ItemCashewPanel,
        LedgerAttributePanel,
        LedgerBankPanel,
        LedgerAdvancePaymentPanel,
        BalanceItemPanel,
        MRPSelectionPanel,
        LedgerInvestmentPanel,
        ItemSaltPanel,
        TDSPanel,
        MultipleAttributeInSignleLine,
        SerialRangePanel

        #endregion
    }
}
