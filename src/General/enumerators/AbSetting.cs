/*
 * Declares the setting enums for accounting period status, newsletter subscription, partner
 * category and failure log type, each numbered explicitly from 0.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbAccountingPeriodStatus
    {
        /// <summary>
        /// Open is 0, so an unset period status reads as open.
        /// </summary>
        Open = 0,
        Closed = 1
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbNewsletterSubscriptionStatus
    {
        Subscribe = 0,
        UnSubscribe = 1,
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPartnerCategoryMode
    {
        Prime = 0,
        Alliance = 1,
        Referal = 2
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbMiscFailLogType
    {
        /// <summary>
        /// Entries 0–3 name send or lookup failures, and entries 4–7 name general log levels.
        /// </summary>
        SMS_Fail = 0,
        Email_Fail = 1,
        WhatsApp_Fail = 2,
        GetLocation_Fail = 3,
        Log_Error = 4,
        Log_Info = 5,
        Log_Exception = 6,
        Log_Query = 7,
    }
}
