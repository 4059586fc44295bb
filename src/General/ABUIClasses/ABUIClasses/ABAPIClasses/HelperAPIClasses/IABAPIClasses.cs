/*
 * Interface with three members. IsValid reports its outcome as an ABServiceRetObject carrying a
 * code, a message and a control name.
 */
using System;

namespace FenviBex
{
    public interface IABAPIClasses
    {
        ABServiceRetObject IsValid(AbMenuMaster master_type, Boolean ui_mode);
        void SetDefaultValuesAndCleanData();
        AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type);
    }
}
