/*
 * Defines the serializable shapes used for authorization setup. They cover user scope matrices
 * with per-user rows and send flags, and authorization scopes that scope a module over nine
 * dimensions. They also cover overrides bounded by two dates, level to user group lists, and value
 * ranges mapped to level matrices. Every class carries DataContract, so only DataMember fields are
 * serialized. Each parameterless constructor pre-creates its nested members and lists, so callers
 * can fill them without null checks.
 */
namespace FenviBex
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AbAuthUserScopeMatrixInfo
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public List<AbAuthUserScopeMatrixInfoDetail> detail;

        public AbAuthUserScopeMatrixInfo()
        {
            this.detail = new List<AbAuthUserScopeMatrixInfoDetail>();
        }
    }

    [DataContract]
    public class AbAuthUserScopeMatrixInfoDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue user;

        [DataMember]
        public AbIIDValue alternate_user;

        [DataMember]
        public AbIIDValue criteria;

        /// <summary>
        /// The three send flags are independent, so any mix of email, sms and whats_app can be set.
        /// All three start false.
        /// </summary>
        [DataMember]
        public bool send_email;

        [DataMember]
        public bool send_sms;

        [DataMember]
        public bool send_whats_app;

        public AbAuthUserScopeMatrixInfoDetail()
        {
            this.user = new AbIIDValue();
            this.alternate_user = new AbIIDValue();
            this.criteria = new AbIIDValue();
        }
    }

    [DataContract]
    public class AbAuthorizationScopeInfo
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public AbModules module;

        /// <summary>
        /// Each dimension below carries its own all flag and ids list, so every dimension is
        /// configured independently of the others.
        /// </summary>
        [DataMember]
        public AbAuthRuleMappingItemDetail branch;

        [DataMember]
        public AbAuthRuleMappingItemDetail document_category;

        [DataMember]
        public AbAuthRuleMappingItemDetail party_category;

        [DataMember]
        public AbAuthRuleMappingItemDetail brand;

        [DataMember]
        public AbAuthRuleMappingItemDetail warehouse;

        [DataMember]
        public AbAuthRuleMappingItemDetail salesman;

        [DataMember]
        public AbAuthRuleMappingItemDetail item_group;

        [DataMember]
        public AbAuthRuleMappingItemDetail project;

        [DataMember]
        public AbAuthRuleMappingItemDetail item_category;

        public AbAuthorizationScopeInfo()
        {
            this.branch = new AbAuthRuleMappingItemDetail();
            this.document_category = new AbAuthRuleMappingItemDetail();
            this.party_category = new AbAuthRuleMappingItemDetail();
            this.brand = new AbAuthRuleMappingItemDetail();
            this.warehouse = new AbAuthRuleMappingItemDetail();
            this.salesman = new AbAuthRuleMappingItemDetail();
            this.item_group = new AbAuthRuleMappingItemDetail();
            this.project = new AbAuthRuleMappingItemDetail();
            this.item_category = new AbAuthRuleMappingItemDetail();
        }
    }

    [DataContract]
    public class AbAuthRuleMappingItemDetail
    {
        /// <summary>
        /// all and ids are stored independently. Nothing here clears ids when all is true, or
        /// requires ids when it is false.
        /// </summary>
        [DataMember]
        public bool all;

        [DataMember]
        public List<string> ids;

        public AbAuthRuleMappingItemDetail()
        {
            this.ids = new List<string>();
        }

        /// <summary>
        /// The list is assigned, not copied, so later changes to the caller's list show up here,
        /// and a null argument leaves ids null.
        /// </summary>
        public AbAuthRuleMappingItemDetail(bool _all, List<string> _ids)
        {
            this.all = _all;
            this.ids = _ids;
        }
    }

    [DataContract]
    public class AbAuthorizationOverrideInfo
    {
        [DataMember]
        public string id;

        /// <summary>
        /// from_date and to_date are strings, so neither their format nor their order is checked
        /// here.
        /// </summary>
        [DataMember]
        public string from_date;

        [DataMember]
        public string to_date;

        [DataMember]
        public AbIIDValue approver;

        [DataMember]
        public AbIIDValue assigned_to;

        public AbAuthorizationOverrideInfo()
        {
            this.approver = new AbIIDValue();
            this.assigned_to = new AbIIDValue();
        }
    }

    [DataContract]
    public class AbAuthLevelUserGroupMatrixInfo
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        /// <summary>
        /// user_group_list holds AbIIDValue entries and starts as an empty list.
        /// </summary>
        [DataMember]
        public List<AbIIDValue> user_group_list;

        public AbAuthLevelUserGroupMatrixInfo()
        {
            this.user_group_list = new List<AbIIDValue>();
        }
    }

    [DataContract]
    public class AbAuthRangeLevelMatrixInfo
    {
        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public AbModules module;

        [DataMember]
        public List<AbAuthRageLevelMatrixDetailInfo> detail;

        public AbAuthRangeLevelMatrixInfo()
        {
            this.detail = new List<AbAuthRageLevelMatrixDetailInfo>();
        }
    }

    [DataContract]
    public class AbAuthRageLevelMatrixDetailInfo
    {
        /// <summary>
        /// from_value and to_value are plain doubles. Nothing here checks that from_value is below
        /// to_value, or that the rows of one matrix do not overlap.
        /// </summary>
        [DataMember]
        public double from_value;

        [DataMember]
        public double to_value;

        [DataMember]
        public AbIIDValue level_matrix;

        public AbAuthRageLevelMatrixDetailInfo()
        {
            this.level_matrix = new AbIIDValue();
        }
    }
}
