namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 一个表单参数，以 data[Name]=Value 发出
    /// </summary>
    public class APIHttpParameter
    {
        public string Name { get; private set; }
        public object Value { get; private set; }

        public APIHttpParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
