/*
 * Tests which menus GetObjectList allows for a product edition, license mode, user rights and
 * company setup. The call returns the allowed menus and records a reason for each refused menu in
 * the dictionary passed in. The other tests cover saving and reading objects as XML, with failures
 * logged, plus AbValidateData checks, copy-company validation and building notification settings
 * from an email/SMS setup. Two tests temporarily change static state (the license's amc_upto and
 * the logger's file path) and restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using AmazonInterface;
using FenviBex;
using Xunit;

namespace FenviBex.Tests
{
    /// <summary>
    /// Groups these tests in the named xUnit collection; tests within one collection do not run in
    /// parallel, which matters because some of them change static license and logger state.
    /// </summary>
    [Collection("offlineparameters")]
    public class MenuAvailabilityAndDataTests
    {
        /// <summary>
        /// Grants the given transaction and report modules, only the View action for documents and
        /// reports, and no dashboard menus.
        /// </summary>
        private static AbIUserPermission User(List<AbModules> transaction_modules, List<AbModules> report_modules)
        {
            return new AbIUserPermission
            {
                allowed_transaction_modules = transaction_modules,
                allowed_document_action = new List<AbDocumentRightBasedAction> { AbDocumentRightBasedAction.View },
                allowed_report_modules = report_modules,
                allowed_report_action = new List<AbReportRightBasedAction> { AbReportRightBasedAction.View },
                allowed_dashboard_modules = new List<AbMenuMaster>()
            };
        }

        /// <summary>
        /// Fills in default setups, fixed flags, user-based data rights, no custom reports and the
        /// "IN" argument, so each test varies only edition, license mode, user, admin flag and the
        /// two setups.
        /// </summary>
        private static List<AbMenuMaster> Menus(ABSubscriptionProductType product, ABLicenseMode mode, AbIUserPermission user, bool super_admin,
            Dictionary<AbMenuMaster, string> refused, AbICompanyGeneralSetup general = null, AbIInventorySetup inventory = null)
        {
            return ABConvertBusiness.GetObjectList(product, general ?? new AbICompanyGeneralSetup(), inventory ?? new AbIInventorySetup(),
                new AbIFinanceSetup(), new AbIHRPayrollOthers(), false, false, false, false, mode, user, AbUserDataRightBasedOn.User,
                null, refused, "", "IN", super_admin);
        }

        [Fact]
        public void J16_MenusACompanyAndUserMayOpen()
        {
            var refused = new Dictionary<AbMenuMaster, string>();
            // A Basic edition user with only Customer transaction rights and no report modules.
            List<AbMenuMaster> menus = Menus(ABSubscriptionProductType.Basic, ABLicenseMode.Subscription, User(new List<AbModules> { AbModules.Customer }, new List<AbModules>()), false, refused);

            Assert.Contains(AbMenuMaster.Et_SalesInvoice, menus);
            Assert.DoesNotContain(AbMenuMaster.Et_PurchaseOrder, menus);
            // The edition check is expected to refuse the purchase order before any module right
            // is looked at.
            Assert.Equal("Menu not available in Basic version", refused[AbMenuMaster.Et_PurchaseOrder]);
            // module rights, chosen by ToWorkFlowType: a Supplier transaction and a Customer report are refused
            Assert.Equal("Transaction/Master module not availble to user", refused[AbMenuMaster.Et_PurchaseBill]);
            Assert.Equal("Report module not availble to user", refused[AbMenuMaster.Rpt_SalesInvoiceRegister]);
            Assert.DoesNotContain(AbMenuMaster.Rpt_SalesInvoiceRegister, menus);

            // an unconfigured custom report is left out; a configured one takes its own module's report rights
            refused = new Dictionary<AbMenuMaster, string>();
            // The custom report belongs to the Customer module, while this user has only Finance
            // report rights, so it is refused with the report-rights message.
            var custom = new List<ABCustomReportInfo> { new ABCustomReportInfo { report_type = AbMenuMaster.Rpt_CustomReport2, module = AbModules.Customer } };
            menus = ABConvertBusiness.GetObjectList(ABSubscriptionProductType.Enterprise, new AbICompanyGeneralSetup(), new AbIInventorySetup(),
                new AbIFinanceSetup(), new AbIHRPayrollOthers(), false, false, false, false, ABLicenseMode.Subscription,
                User(new List<AbModules>(), new List<AbModules> { AbModules.Finance }), AbUserDataRightBasedOn.User, custom, refused, "", "IN", false);
            // No custom report menu appears in the list, whether it was configured or not.
            Assert.DoesNotContain(menus, m => m.ToString().StartsWith("Rpt_CustomReport"));
            Assert.Equal("Report module not availble to user", refused[AbMenuMaster.Rpt_CustomReport2]);
        }

        [Fact]
        public void J16_AdminOnlyMenusAndSetupRules()
        {
            var all_modules = new List<AbModules>((AbModules[])Enum.GetValues(typeof(AbModules)));
            var refused = new Dictionary<AbMenuMaster, string>();
            List<AbMenuMaster> menus = Menus(ABSubscriptionProductType.Enterprise, ABLicenseMode.Subscription, User(all_modules, all_modules), false, refused);
            // Even with every module right, these four menus are refused for setup or admin
            // reasons: users need admin, brand needs brand-wise products, GSTR1 needs GST and TDS
            // processing is not in use.
            Assert.Equal(new[] { "Only allowed to admin", "Brand not applicable", "This menu only for GST", "Menu not in use" },
                new[] { refused[AbMenuMaster.Mst_Users], refused[AbMenuMaster.Mst_Brand], refused[AbMenuMaster.Rpt_GSTR1], refused[AbMenuMaster.Et_TDSProcess] });
            Assert.DoesNotContain(AbMenuMaster.Mst_Users, menus);

            // a super admin skips module and admin rights; the setup switches the menus on
            var refused_admin = new Dictionary<AbMenuMaster, string>();
            var general = new AbICompanyGeneralSetup { tax_applicable_in_sales_purchase = ABTaxInSalesPurchase.GST };
            var inventory = new AbIInventorySetup { manage_product_brandwise = true };
            // A super admin with an empty permission object gets these menus once the setup
            // enables GST and brand-wise products, but TDS processing stays refused.
            menus = Menus(ABSubscriptionProductType.Enterprise, ABLicenseMode.Subscription, new AbIUserPermission(), true, refused_admin, general, inventory);
            Assert.Subset(new HashSet<AbMenuMaster>(menus),
                new HashSet<AbMenuMaster> { AbMenuMaster.Mst_Users, AbMenuMaster.Et_PurchaseBill, AbMenuMaster.Mst_Brand, AbMenuMaster.Rpt_GSTR1 });
            Assert.DoesNotContain(AbMenuMaster.Et_TDSProcess, menus);
        }

        [Fact]
        public void J16_UpdateStructureNeedsSubscriptionWhileNoAmcIsHeld()
        {
            // Licenseinfo is static, so the value is saved here and put back in finally to keep
            // other tests unaffected.
            string amc_upto = offlineparameters.Licenseinfo.amc_upto;
            try
            {
                foreach (string held in new[] { null, "2000-01-01 00:00:00" }) // none held, or an expired one
                {
                    offlineparameters.Licenseinfo.amc_upto = held;
                    var refused = new Dictionary<AbMenuMaster, string>();
                    // In the offline single-user mode, update-structure and sync menus are refused
                    // for both a missing and an expired AMC.
                    List<AbMenuMaster> menus = Menus(ABSubscriptionProductType.Enterprise, ABLicenseMode.Offline_Single, new AbIUserPermission(), true, refused);
                    Assert.Equal("For Admin and License mode Subscription only", refused[AbMenuMaster.Con_UpdateStructure]);
                    Assert.DoesNotContain(AbMenuMaster.Con_UpdateStructure, menus);
                    Assert.Equal("For License mode subscription only and Admin only", refused[AbMenuMaster.Con_SyncDataToServer]);
                }
                offlineparameters.Licenseinfo.amc_upto = null;
                // In Subscription mode the same super admin gets both menus even with no AMC held.
                List<AbMenuMaster> subscription = Menus(ABSubscriptionProductType.Enterprise, ABLicenseMode.Subscription, new AbIUserPermission(), true, new Dictionary<AbMenuMaster, string>());
                Assert.Subset(new HashSet<AbMenuMaster>(subscription), new HashSet<AbMenuMaster> { AbMenuMaster.Con_UpdateStructure, AbMenuMaster.Con_SyncDataToServer });
            }
            finally
            {
                offlineparameters.Licenseinfo.amc_upto = amc_upto;
            }
        }

        private static ABCopyCompanyInfo CopyInfo(AbCopyCompanyMode mode, string from_date, string to_date)
        {
            return new ABCopyCompanyInfo { company_code = "C01", user_name = "admin", password = "secret", copy_mode = mode, from_date = from_date, to_date = to_date };
        }

        [Fact]
        public void J24_SaveAndReadAnObjectAsXml()
        {
            // A unique temp file name keeps parallel or repeated runs from colliding.
            string path = Path.Combine(Path.GetTempPath(), "fenvibex_j24_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                ABCopyCompanyInfo info = CopyInfo(AbCopyCompanyMode.SetupMasterAndOpening, "", "2024-03-31 00:00:00");
                Assert.True(AbXmlUtility.SaveObjectToFile(info, path));
                var read = (ABCopyCompanyInfo)AbXmlUtility.ReadObjectFromFile(typeof(ABCopyCompanyInfo), path);
                // The enum round-trips by name and the date string comes back unchanged.
                Assert.Equal("C01 SetupMasterAndOpening 2024-03-31 00:00:00", read.company_code + " " + read.copy_mode + " " + read.to_date);
                // The same object also round-trips through a string without touching disk.
                var from_text = (ABCopyCompanyInfo)AbXmlUtility.ReadObjectFromString(typeof(ABCopyCompanyInfo), AbXmlUtility.SaveObjectToString(info));
                Assert.Equal("admin", from_text.user_name);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void J24_FailedSaveOrReadReturnsNothingAndIsLogged()
        {
            // The logger path is pointed into the temp folder so that the log text can be read and
            // asserted, then restored in finally.
            string log_path = ABLogger.LogFilePath;
            string dir = Path.Combine(Path.GetTempPath(), "fenvibex_j24_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                ABLogger.LogFilePath = Path.Combine(dir, "ABServer.log");
                ABCopyCompanyInfo info = CopyInfo(AbCopyCompanyMode.SetupOnly, "", "");
                // Saving into a folder that does not exist returns false and logs the
                // DirectoryNotFoundException as ERROR.
                Assert.False(AbXmlUtility.SaveObjectToFile(info, Path.Combine(dir, "missing", "info.xml")));
                // A null object returns false and logs an INFO line about invalid parameters.
                Assert.False(AbXmlUtility.SaveObjectToFile(null, Path.Combine(dir, "info.xml")));

                string saved = Path.Combine(dir, "info.xml");
                Assert.True(AbXmlUtility.SaveObjectToFile(info, saved));
                // Reading a file saved as one type into another type returns null, both from file
                // and from string, and the file case logs a type-mismatch INFO line.
                Assert.Null(AbXmlUtility.ReadObjectFromFile(typeof(AbIIDValue), saved));
                Assert.Null(AbXmlUtility.ReadObjectFromString(typeof(AbIIDValue), AbXmlUtility.SaveObjectToString(info)));

                string log = File.ReadAllText(ABLogger.LogFilePath);
                Assert.Contains("FenviBex.AbXmlUtility.SaveObjectToFile ERROR System.IO.DirectoryNotFoundException: ", log);
                Assert.Contains("FenviBex.AbXmlUtility.SaveObjectToFile INFO Invalid parameters passed." + Environment.NewLine, log);
                Assert.Contains("FenviBex.AbXmlUtility.ReadObjectFromFile INFO File Type And Selected Type Are Not Same" + Environment.NewLine, log);
            }
            finally
            {
                ABLogger.LogFilePath = log_path;
                // The temp folder is deleted recursively, removing both the log and the saved XML.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void J25_SimpleDataChecks()
        {
            // Several addresses separated by ';' or ',', with spaces around them, are accepted as
            // one list.
            Assert.True(AbValidateData.IsValidEmail("sales@fenvi.com; a.b@mail.co.in,c_d@x.org"));
            Assert.True(AbValidateData.IsValidGUID("3f0295c7-69b1-4048-9d4d-093130cb3797"));
            // The first table is empty but the second has a row, and the test expects the set to
            // count as valid.
            var ds = new DataSet();
            ds.Tables.Add(new DataTable());
            ds.Tables.Add(new DataTable()); ds.Tables[1].Columns.Add("id");
            ds.Tables[1].Rows.Add("1");
            Assert.False(AbValidateData.IsNotValidDataSet(ds));

            // Copying setup, masters and transactions with from 2023-04-01 and to 2024-03-31
            // passes with an empty message.
            ABServiceRetObject ret = CopyInfo(AbCopyCompanyMode.SetupMasterAndTransaction, "2023-04-01 00:00:00", "2024-03-31 00:00:00").Validate();
            Assert.Equal(APIReturnCode.Ok + " ", ret.ReturnCode + " " + ret.ReturnMessage);
        }

        [Fact]
        public void J25_InvalidEmailGuidAndEmptyDataSet()
        {
            Assert.True(AbValidateData.IsValidEmail("  "));                       // nothing to check
            Assert.False(AbValidateData.IsValidEmail("sales@fenvi.com,billing@fenvi")); // one bad address spoils the list
            Assert.False(AbValidateData.IsValidGUID(Guid.Empty.ToString()));
            Assert.False(AbValidateData.IsValidGUID(null));
            Assert.False(AbValidateData.IsValidGUID("3f0295c769b140489d4d093130cb3797")); // not in the dashed form
            Assert.True(AbValidateData.IsNotValidDataSet(null));
            var ds = new DataSet();
            ds.Tables.Add(new DataTable());
            // A set whose only table has no rows counts as not valid, just like null.
            Assert.True(AbValidateData.IsNotValidDataSet(ds));
        }

        private static void AssertError(ABServiceRetObject ret, string message)
        {
            // Joins code and message so a single assertion checks both and shows both on failure.
            Assert.Equal(APIReturnCode.Error + " " + message, ret.ReturnCode + " " + ret.ReturnMessage);
        }

        [Fact]
        public void J25_CopyCompanyValidateRules()
        {
            // Blanking one more field at a time shows the order of checks: company code before
            // user name, and user name before password.
            ABCopyCompanyInfo info = CopyInfo(AbCopyCompanyMode.SetupOnly, "", "");
            info.password = "";
            AssertError(info.Validate(), "Password cannot be left blank");
            info.user_name = null;
            AssertError(info.Validate(), "User Name cannot be left blank");
            info.company_code = " ";
            AssertError(info.Validate(), "Company Code cannot be left blank");

            // With transactions copied, both dates are required and To may not precede From.
            AssertError(CopyInfo(AbCopyCompanyMode.SetupMasterAndTransaction, "", "2024-03-31 00:00:00").Validate(), "From Date cannot be left blank");
            AssertError(CopyInfo(AbCopyCompanyMode.SetupMasterAndTransaction, "2023-04-01 00:00:00", " ").Validate(), "To Date cannot be left blank");
            AssertError(CopyInfo(AbCopyCompanyMode.SetupMasterAndTransaction, "2024-04-01 00:00:00", "2024-03-31 00:00:00").Validate(), "To Date cannot be less than from date");
            // The opening mode needs the to date, reported as "As On".
            AssertError(CopyInfo(AbCopyCompanyMode.SetupMasterAndOpening, "", "").Validate(), "As On cannot be left blank");
            // Setup-only copying is expected to pass with both dates blank.
            Assert.Equal(APIReturnCode.Ok, CopyInfo(AbCopyCompanyMode.SetupOnly, "", "").Validate().ReturnCode); // dates not needed
        }

        [Fact]
        public void J26_NotificationSettingsFromTheEmailSmsSetup()
        {
            var setup = new AbEmail_SMSConfiguration
            {
                send_digitally_signed_document = true,
                email_subject = "Invoice {no}", email_message = "Please find", email_cc = "cc@fenvi.com", email_bcc = "bcc@fenvi.com",
                email_attachment_option = AbEmail_AttachmentOption.Link, email_send_voucher_attachment = true, email_send_to = "1,2",
                sms_template_id = "T01", sms_fix_number = "9800000000", sms_send_to = "0",
                whatsapp_send_type = ABWhatsAppSendType.WhatsAppBusiness, whatsapp_message = "Hi", whatsapp_send_print_doc_attachment = true, whatsapp_send_to = "3, 8"
            };
            // The campaign id and name set here are expected to be copied into the WhatsApp
            // settings.
            setup.waba_campaign.SetValue("c1", "Diwali");
            var config = new AbNotificationConfiguration(setup);

            Assert.True(config.send_digitally_signed_document);
            Assert.Equal(new[] { "Invoice {no}", "Please find", "cc@fenvi.com", "bcc@fenvi.com" },
                new[] { config.email_config.subject, config.email_config.message, config.email_config.cc, config.email_config.bcc });
            Assert.Equal(AbEmail_AttachmentOption.Link, config.email_config.printout_attachment_option);
            Assert.True(config.email_config.send_voucher_attachment && config.whatsapp_config.send_voucher_attachment);
            // Email send-to "1,2" becomes Party and Salesman; SMS "0" becomes DocStackHolder;
            // WhatsApp "3, 8", with a space, becomes Location and RequestingUser.
            Assert.Equal(new List<ABNotificationSendTo> { ABNotificationSendTo.Party, ABNotificationSendTo.Salesman }, config.email_config.send_to_list);
            Assert.Equal(new[] { "T01", "9800000000" }, new[] { config.sms_config.template_id, config.sms_config.fix_number });
            // The Link attachment option for email is expected to make SMS send the printout as a
            // link.
            Assert.True(config.sms_config.send_printout_attachment_as_link);
            Assert.Equal(new List<ABNotificationSendTo> { ABNotificationSendTo.DocStackHolder }, config.sms_config.send_to_list);
            Assert.Equal(ABWhatsAppSendType.WhatsAppBusiness, config.whatsapp_config.send_type);
            Assert.Equal(new[] { "Hi", "c1", "Diwali" }, new[] { config.whatsapp_config.message, config.whatsapp_config.waba_campaign.id, config.whatsapp_config.waba_campaign.name });
            // WhatsApp's printout option becomes Attachment when the setup asks to send the print
            // document.
            Assert.Equal(AbEmail_AttachmentOption.Attachment, config.whatsapp_config.printout_attachment_option);
            Assert.Equal(new List<ABNotificationSendTo> { ABNotificationSendTo.Location, ABNotificationSendTo.RequestingUser }, config.whatsapp_config.send_to_list);
        }

        [Fact]
        public void J26_NoAttachmentAndBlankSendToGiveEmptySettings()
        {
            // With the Attachment option the SMS link is off, the WhatsApp printout option is
            // NotRequired, and blank or null send-to text gives empty lists.
            var setup = new AbEmail_SMSConfiguration { email_attachment_option = AbEmail_AttachmentOption.Attachment, email_send_to = " ", sms_send_to = null };
            var config = new AbNotificationConfiguration(setup);
            Assert.False(config.sms_config.send_printout_attachment_as_link);
            Assert.Equal(AbEmail_AttachmentOption.NotRequired, config.whatsapp_config.printout_attachment_option);
            Assert.Equal(0, config.email_config.send_to_list.Count + config.sms_config.send_to_list.Count + config.whatsapp_config.send_to_list.Count);
        }
    }
}
