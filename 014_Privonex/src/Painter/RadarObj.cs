namespace Painter
{
    /// <summary>
    /// 雷达图上的一个点：指标名和它的值
    /// </summary>
    public class RadarObj
    {
        public string Name { get; set; }
        public double DataValue { get; set; }
    }
}
