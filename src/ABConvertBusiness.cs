/*
 * Static helpers that turn a subscription product type, a country code or a voucher menu type into
 * yes/no feature decisions or a caption, and that build working folder paths from a base path. The
 * classification methods only compare values and keep no state, so they can be called in any
 * order. GetFilePath reads the global offline-mode flag, which decides how the base path is
 * trimmed and whether a ServiceSupport level is added. It then appends the folder for the
 * requested kind and tries to create it on disk.
 */
using System;

using System.Windows.Forms;
using System.IO;
using System.Linq;
using AmazonInterface;

namespace FenviBex
{
public partial class ABConvertBusiness 
{
    /// <summary>
    /// True for six product types, among them Enterprise and Trial. Any type not listed, including
    /// None, returns false.
    /// </summary>
    public static bool IsERP(ABSubscriptionProductType ProductType) 
    {
        return ProductType == ABSubscriptionProductType.ERP
                    || ProductType==ABSubscriptionProductType.Enterprise
                    || ProductType == ABSubscriptionProductType.Offline_Multi_User
                    || ProductType == ABSubscriptionProductType.Offline_Multi_User_Multi_Location
            || ProductType == ABSubscriptionProductType.Offline_Multi_User_Multi_Location_WithMobile
            || ProductType==ABSubscriptionProductType.Trial;
    }
    /// <summary>
    /// None counts here, so a product type that was never set is treated as Ultima or above. Trial
    /// does not qualify, although IsERP accepts it.
    /// </summary>
    public static bool IsUltimaOrAbove(ABSubscriptionProductType ProductType)
    {
        return ProductType == ABSubscriptionProductType.Ultima
            || ProductType == ABSubscriptionProductType.None
            || ProductType == ABSubscriptionProductType.Enterprise
            || ProductType == ABSubscriptionProductType.Offline_Multi_User
                    || ProductType == ABSubscriptionProductType.Offline_Multi_User_Multi_Location
            || ProductType == ABSubscriptionProductType.Offline_Multi_User_Multi_Location_WithMobile
                || ProductType == ABSubscriptionProductType.Offline_Single_User
                || ProductType == ABSubscriptionProductType.Offline_Lite
            || ProductType == ABSubscriptionProductType.ERP;
    }
    /// <summary>
    /// Comparisons are exact and case-sensitive, so "ae" or null returns false. The two codes
    /// accepted by IsGCCImplementingCountry are a subset of these four.
    /// </summary>
    public static bool IsMiddleEastCase(string country_code)
    {
        return country_code == "AE" || country_code == "SA" || country_code == "QA" || country_code == "BH";
    }
    /// <summary>
    /// Only "GH" gets the alternate caption. Every other code, including null, gets "ESI".
    /// </summary>
    public static string ESICaption(string country_code)
    {
        if (country_code=="GH")
        {
            return "SSNIT";
        }
        return "ESI";
    }
    /// <summary>
    /// Twelve voucher types are accepted directly. Any other type is decided by the job-work
    /// consumption check, with issues to the production floor treated as consumption.
    /// </summary>
    public static bool IsMRPRequired(AbMenuMaster VType)
    {
        if(VType==AbMenuMaster.Et_SalesInvoice
            || VType==AbMenuMaster.Et_PurchaseBill
            || VType==AbMenuMaster.Et_JobWorkOutwardInvoice
            || VType==AbMenuMaster.Et_POSInvoice
            || VType== AbMenuMaster.Et_Estimate
            || VType == AbMenuMaster.Et_SalesOrder
            || VType == AbMenuMaster.Et_MaterialReceipt
            || VType == AbMenuMaster.Et_MaterialReceivedBackFromSite
            || VType == AbMenuMaster.Et_InterBranchIssue 
            || VType == AbMenuMaster.Et_MaterialIssue
            || VType == AbMenuMaster.Et_JobWorkInwardInvoice
            || VType == AbMenuMaster.Et_StockAdjustment)
        {
            return true;    
        }
        return FenviBexFunction.IsJobberConsumptionPanelRequired(VType, ABIssueToProdFloorTreatAs.Consumption);
    }
    /// <summary>
    /// Accepts only two codes, both also accepted by IsMiddleEastCase.
    /// </summary>
    public static bool IsGCCImplementingCountry(string country_code)
    {
        return country_code == "AE" || country_code == "SA" ;
    }
    /// <summary>
    /// Only these six voucher types return true. Purchase-side documents such as PurchaseBill are
    /// not in the list.
    /// </summary>
    public static bool IsShowPurchaseRateVoucher(AbMenuMaster vtype)
    {
        return vtype == AbMenuMaster.Et_SalesInvoice 
            || vtype == AbMenuMaster.Et_Estimate 
        || vtype == AbMenuMaster.Et_POSInvoice 
        || vtype == AbMenuMaster.Et_InterBranchIssue 
        || vtype == AbMenuMaster.Et_Dispatch
        || vtype == AbMenuMaster.Et_PurchaseReturnChallan;
    }
    /// <summary>
    /// Builds the folder for pathType under strPath, creates it if it is missing, and returns it.
    /// </summary>
    public static string GetFilePath(AbFilePath pathType, string strPath)
    {
        // A null or blank base returns the empty string at once, and no folder is created.
        if (string.IsNullOrWhiteSpace(strPath))
        {
            return string.Empty;
        }
        // Outside offline mode, a local path loses its last segment before ServiceSupport is
        // added. For example, "D:\Srv\App\Data" becomes "D:\Srv\App\ServiceSupport". In offline
        // mode the base is used as given.
        if (!AmazonInterface.offlineparameters.offlinemode)
        {
            if(!(strPath.Contains("https://") || strPath.Contains("http://")))
            {
                strPath = Directory.GetParent(strPath).FullName;
            }            
            strPath += "\\ServiceSupport";
        }       
        switch (pathType)
        {
            case AbFilePath.Reports:
                strPath += "\\Reports";
                break;
            case AbFilePath.docBlankFormat:
                strPath += "\\DocBlankFormat";
                break;
            case AbFilePath.DocumentAttachment:
                strPath += "\\DocumentAttachment";
                break;
            case AbFilePath.UpdateStructure:
                strPath += "\\UpdateStructure";
                break;
            case AbFilePath.GridConfig:
                strPath += "\\GridConfig";
                break;
            case AbFilePath.Resource:
                strPath += "\\Resource";
                break;
            case AbFilePath.Configuration:
                strPath += "\\Configuration";
                break;
            case AbFilePath.Users:
                strPath += "\\Users";
                break;
            case AbFilePath.Temp:
                strPath += "\\Temp";
                break;
            case AbFilePath.Synchronization:
                strPath += "\\Synchronization";
                break;
            case AbFilePath.Backup:
                strPath += "\\Backup";
                break;
            case AbFilePath.AmazonReport:
                strPath += "\\AmazonReport";
                break;
            case AbFilePath.QueryTracing:
                strPath += "\\QueryTracing";
                break;
            case AbFilePath.Help:
                strPath += "\\Help";
                break;
            case AbFilePath.XMLSchema:
                strPath += "\\XMLSchema";
                break;
            case AbFilePath.ImportLog:
                strPath += "\\ImportLog";
                break;
            case AbFilePath.ServiceLog:
                strPath += "\\mllogs";
                break;
            case AbFilePath.pfxDigiSignCertificate:
                strPath += "\\pfxDigiSignCertificate";
                break;
            case AbFilePath.Script:
                strPath += "\\Script";
                break;
            case AbFilePath.HtmlMails:
                strPath += "\\mailhtml";
                break;
            case AbFilePath.Whatsapp:
                strPath += "\\Whatsapp";
                break;
            case AbFilePath.ImportExcelFormat:
                strPath += "\\ImportFormat";
                break;
            case AbFilePath.ExportExcelData:
                strPath += "\\ExportExcelData";
                break;
            case AbFilePath.SamplePrintFormat:
                strPath += "\\SamplePrintFormat";
                break;
            case AbFilePath.VoucherJSON:
                strPath += "\\VoucherJSON";
                break;
            case AbFilePath.docLink:
                // Outside offline mode, two parent steps remove the ServiceSupport level and one
                // more. For example, "D:\Srv\App\ServiceSupport" becomes "D:\Srv", which gives
                // "D:\Srv\Solution\ABDocLink".
                if (!offlineparameters.offlinemode)
                {
                    strPath = Directory.GetParent(strPath).FullName;
                    strPath = Directory.GetParent(strPath).FullName;
                }
                strPath += "\\Solution\\ABDocLink";
                break;
            case AbFilePath.GSTRFiling:
                if (!offlineparameters.offlinemode)
                {
                    strPath = Directory.GetParent(strPath).FullName;
                    strPath = Directory.GetParent(strPath).FullName;
                }
                strPath += "\\Solution\\ABGSTRFiling";
                break;
            case AbFilePath.WindowsTemp:
                // The base path is discarded, and the user's temp folder is returned instead.
                strPath = Path.GetTempPath();
                break;
            // Any kind not listed adds no subfolder, so the base, with the ServiceSupport level
            // where it applies, is returned.
            default:
                break;
        }
            
            // Creation is attempted only when the folder is missing. Any failure is swallowed, so
            // the returned path may not exist and callers must not assume it does.
            if (!Directory.Exists(strPath))
            {
                try
                {
                    Directory.CreateDirectory(strPath);
                }
                catch (Exception)
                {
                    //ignore
                }
            }
            return strPath;
    }
}
}
