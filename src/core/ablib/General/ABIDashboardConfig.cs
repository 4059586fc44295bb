/*
 * Describes a dashboard layout as serializable data: a config holds lists of key-figure groups,
 * widgets and report links, and each key-figure group embeds a widget description as its
 * zoom_info. Constructors only fill fields; there is no validation or ordering logic, so seq
 * values are stored as given.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FenviBex
{
    [DataContract]
    public class ABIDashboardConfig
    {
        [DataMember]
        public List<ABIDashboardConfigKeyFigureGroupDetail> key_figure_groups;
        [DataMember]
        public List<ABIDashboardConfigWidgetDetail> widgets;
        [DataMember]
        public List<AbMenuMaster> report_links;

        /// <summary>
        /// report_links is not created here, so it stays null after this constructor, unlike the
        /// two lists it creates; callers must assign it before adding links.
        /// </summary>
        public ABIDashboardConfig()
        {
            this.key_figure_groups = new List<ABIDashboardConfigKeyFigureGroupDetail>();
            this.widgets = new List<ABIDashboardConfigWidgetDetail>();
        }
    }

    [DataContract]
    public class ABIDashboardConfigKeyFigureGroupDetail
    {
        [DataMember]
        public int seq;
        [DataMember]
        public AbDashboardKeyFigureGroup group_type;
        [DataMember]
        public ABIDashboardConfigWidgetDetail zoom_info;

        public ABIDashboardConfigKeyFigureGroupDetail()
        {
            zoom_info = new ABIDashboardConfigWidgetDetail();
        }

        /// <summary>
        /// This overload stores _zoom_info as given, so a null argument leaves zoom_info null,
        /// whereas the parameterless constructor always supplies an empty widget detail.
        /// </summary>
        public ABIDashboardConfigKeyFigureGroupDetail(int _seq, AbDashboardKeyFigureGroup _group_type, ABIDashboardConfigWidgetDetail _zoom_info)
        {
            this.seq = _seq;
            this.group_type = _group_type;
            this.zoom_info = _zoom_info;
        }
    }

    [DataContract]
    public class ABIDashboardConfigWidgetDetail
    {
        [DataMember]
        public int seq;
        [DataMember]
        public AbDashboardWidgetType widget_type;
        [DataMember]
        public AbDashboardWidgetDataType view_type;
        [DataMember]
        public ABChartPallet color_pallet;

        public ABIDashboardConfigWidgetDetail()
        {

        }

        public ABIDashboardConfigWidgetDetail(int _seq, AbDashboardWidgetType _widget_type, AbDashboardWidgetDataType _view_type, ABChartPallet _color_pallet)
        {
            this.seq = _seq;
            this.widget_type = _widget_type;
            this.view_type = _view_type;
            this.color_pallet = _color_pallet;
        }
    }
}
