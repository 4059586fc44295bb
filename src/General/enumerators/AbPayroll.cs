/*
 * Declares the payroll enums for attendance type, day type and unpaid leave reason, each numbered
 * explicitly from 0 so the first member is the default.
 */
using System.Runtime.CompilerServices;

namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPayAttendenceType
    {
        /// <summary>
        /// Presence (0) is the default attendance type.
        /// </summary>
        Presence = 0,        
        Absent = 1,
        PaidLeave=2,
        UnpaidLeave=3
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPayDayType
    {
        Working = 0,
        Off = 1,
        LateInEarlyOut=2,
    }
    
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbPayUnpaidLeaveType
    {
        /// <summary>
        /// None (0) means no unpaid leave reason; the reasons take 1 to 4.
        /// </summary>
        None = 0,
        Absent = 1,
        LateInEarlyOut = 2,
        Leave=3,
        SuppressWeeklyOff = 4
    }
}
