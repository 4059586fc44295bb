/*
 * Answers three yes/no questions used by the rest of the business layer: whether a menu entry is
 * one of the custom report slots, whether a 1-based custom attribute slot has a caption, and
 * whether a menu entry is reserved for the administrator. Each method is static and stateless and
 * depends only on its arguments, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
namespace FenviBex
{
    public partial class ABConvertBusiness
    {
        public static bool IsCustomReport(AbMenuMaster ObjectID)
        {
            // The range test compares hash codes, so it depends on Rpt_CustomReport1 through
            // Rpt_CustomReport20 having consecutive or ordered hash values; both bounds are
            // inclusive, so the first and last report slots also count.
            if (ObjectID.GetHashCode() >= AbMenuMaster.Rpt_CustomReport1.GetHashCode() && ObjectID.GetHashCode() <= AbMenuMaster.Rpt_CustomReport20.GetHashCode())
            {
                return true;
            }

            return false;
        }
        public static bool IsAttributeApplicable(List<ABCustomFields> lstAttributes, int Index)
        {
            // Index is 1-based: with three attributes, Index 3 reads element 2 and Index 4 fails
            // the Count test and returns false without reading the list. A slot whose caption is
            // exactly empty is treated as unused.
            if (lstAttributes == null || lstAttributes.Count < Index || lstAttributes[Index-1].caption == "")
            {
                return false;
            }
            return true;
        }
        public static bool OnlyForABAdmin(AbMenuMaster vtype)
        {
            // The list is matched exactly rather than by range, so a new menu entry is admin-only
            // only if it is added here; every unlisted value returns false.
            if (vtype == AbMenuMaster.Con_PrintFormatFactory
               || vtype == AbMenuMaster.Con_CurrencyConversionRate 
               || vtype == AbMenuMaster.Con_LockDataUpto 
               || vtype == AbMenuMaster.Con_DataAccessRight 
               || vtype == AbMenuMaster.Con_HrPayrollSetup 
               || vtype == AbMenuMaster.Con_CompanySetup 
               || vtype == AbMenuMaster.Con_ImportMasterFromTally 
               || vtype == AbMenuMaster.Con_MergeMaster
               || vtype == AbMenuMaster.Con_UpdateStructure
               || vtype == AbMenuMaster.Con_SyncDataFromServer
               || vtype == AbMenuMaster.Con_SyncDataToServer
               || vtype == AbMenuMaster.Con_RefreshSyncStateForCompanyToServer
               || vtype == AbMenuMaster.Con_RefreshSyncStateForEnterpriseToServer
               || vtype == AbMenuMaster.Con_CompactRepairDatabase
               || vtype == AbMenuMaster.Con_CloseAccountingPeriod
               || vtype == AbMenuMaster.Con_BackupCompany
               || vtype == AbMenuMaster.Con_RefreshSyncStateForCompanyToOffline
               || vtype == AbMenuMaster.Con_SplitMDB_CompanyWise
               || vtype == AbMenuMaster.Con_SplitMDB_FinancialPeriodWise
               || vtype == AbMenuMaster.Con_UserMenuRights
               || vtype == AbMenuMaster.Con_MetalRate
               || vtype == AbMenuMaster.Con_ForceClosePendingDocument
               || vtype == AbMenuMaster.Con_CustomReportConfig
               || vtype == AbMenuMaster.Con_RestoreCompany
               || vtype == AbMenuMaster.Con_CopyCompany
               || vtype == AbMenuMaster.Con_SplitMySQL_FinancialPeriodWise
               || vtype == AbMenuMaster.Con_ImportTransactionFromTally
               || vtype == AbMenuMaster.Con_DashboardConfiguration

               || vtype == AbMenuMaster.Con_UpdateExcelFormatFromFentemexServer
               || vtype == AbMenuMaster.Con_DeleteCompanyData
               || vtype == AbMenuMaster.Con_DeleteCompany
               || vtype == AbMenuMaster.Con_QueryExecuterMDB
               || vtype == AbMenuMaster.Con_SynchronizationMDB
               || vtype == AbMenuMaster.Con_ResetDataUtility

               || vtype == AbMenuMaster.Mst_Warehouse
               || vtype == AbMenuMaster.Mst_Users
               || vtype == AbMenuMaster.Mst_TaxCodeMaster
               || vtype == AbMenuMaster.Mst_UserRole
               || vtype == AbMenuMaster.Act_PostRecurring
                )
            {
                return true;
            }
            return false;
        }
    }
}
