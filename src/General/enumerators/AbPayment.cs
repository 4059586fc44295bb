/*
 * Declares the payment mode, payment link provider, payment status and payment cycle enums, each
 * numbered explicitly from 0.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPaymentMode
    {
        Cash = 0,
        Bank = 1,
    }
  
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPaymentLink
    {        
        NotRequired = 0,
        Razorpay = 1,
        PayTM = 2,
        PayTMQRCode = 3,
        PhonePe = 4
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPaymentStatus
    {
        /// <summary>
        /// Values 0–3 run in sequence, but OnHold jumps to 10, so 4–9 name no member.
        /// </summary>
        Manual = 0,
        Pending = 1,
        Initiated = 2,
        AutoPaid = 3,
        OnHold = 10
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPaymentCycleRunOn
    {
        /// <summary>
        /// None is 0; Weekly, Bi_Monthly and Monthly take 1 to 3.
        /// </summary>
        None = 0,
        Weekly = 1,
        Bi_Monthly = 2,
        Monthly = 3
    }
   
}
