/*
 * Maps DevExpress chart view types to Chinese display labels through an extension method, so a
 * ViewType value can call GetViewTypeName() directly. The lookup is one stateless switch with no
 * required call order: it returns a literal for each listed type and an empty string for anything
 * else.
 */
using DevExpress.XtraCharts;

namespace GARTEDOR.Report
{
    public static class ViewTypeTranslate
    {
        /// <summary>
        /// 将ViewType转换成对应的中文名
        /// </summary>
        public static string GetViewTypeName(this ViewType type)
        {
            // Labels share one vocabulary: each 3D case puts 三维 in front of its 2D label, so Bar
            // gives 柱状 and Bar3D gives 三维柱状, and new cases can follow the same pattern.
            switch (type)
            {
                case ViewType.Bar:
                    return "柱状";
                case ViewType.Area:
                    return "面积";
                case ViewType.Area3D:
                    return "三维面积";
                case ViewType.Bar3D:
                    return "三维柱状";
                case ViewType.CandleStick:
                    return "蜡烛线";
                case ViewType.Doughnut:
                    return "环形";
                case ViewType.Doughnut3D:
                    return "三维环形";
                // FullStacked cases put 百分百 in front of the matching Stacked label, so
                // StackedArea's 面积堆叠 becomes 百分百面积堆叠 here.
                case ViewType.FullStackedArea:
                    return "百分百面积堆叠";
                case ViewType.FullStackedArea3D:
                    return "三维百分百面积堆叠";
                case ViewType.FullStackedBar:
                    return "百分百柱状堆叠";
                case ViewType.FullStackedBar3D:
                    return "三维百分百柱状堆叠";
                case ViewType.Gantt:
                    return "甘特";
                case ViewType.Line:
                    return "线形";
                case ViewType.Line3D:
                    return "三维线形";
                case ViewType.ManhattanBar:
                    return "曼哈顿柱状";
                case ViewType.Pie:
                    return "圆饼";
                case ViewType.Pie3D:
                    return "三维圆饼";
                case ViewType.Point:
                    return "点状";
                case ViewType.PolarArea:
                    return "极地面积";
                case ViewType.PolarLine:
                    return "极地线形";
                case ViewType.PolarPoint:
                    return "极地点状";
                case ViewType.RadarArea:
                    return "雷达区域";
                case ViewType.RadarLine:
                    return "雷达线形";
                case ViewType.RadarPoint:
                    return "雷达点状";
                case ViewType.RangeBar:
                    return "雷达柱状";
                case ViewType.SideBySideGantt:
                    return "并排甘特";
                case ViewType.SideBySideRangeBar:
                    return "并排柱状";
                case ViewType.StackedArea:
                    return "面积堆叠";
                case ViewType.StackedArea3D:
                    return "三维面积堆叠";
                case ViewType.StackedBar:
                    return "柱状堆叠";
                case ViewType.StackedBar3D:
                    return "三维柱状堆叠";
                case ViewType.StepLine:
                    return "阶越线形";
                case ViewType.StepLine3D:
                    return "三维阶越线形";
                case ViewType.Stock:
                    return "股指";
                // Any value not matched above, including an integer cast to ViewType that is
                // outside the named members, reaches this default and returns an empty string
                // instead of throwing. Unmapped types therefore show a blank label.
                default:
                    return "";
            }
        }
    }
}
