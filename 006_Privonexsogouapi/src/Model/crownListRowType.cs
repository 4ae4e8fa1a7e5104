using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListRowType@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListRowType
    {
        /**
        *删除标记 OperateType 只需要在资源包修改资源的时候传，表示删除
        | 修改--上线
        | 修改--没上线
        | 添加
        | 不变
        | 删除
        *
        *
        *col1Name
        */
        /// <summary>
        ///删除标记 OperateType 只需要在资源包修改资源的时候传，表示删除 | 修改--上线 | 修改--没上线 | 添加 | 不变 | 删除 col1Name
        /// </summary>
        public string col1Name { get; set; }

        /**
        *col1Url
        */
        /// <summary>
        ///col1Url
        /// </summary>
        public string col1Url { get; set; }

        /**
        *col2Name
        */
        /// <summary>
        ///col2Name
        /// </summary>
        public string col2Name { get; set; }

        /**
        *col2Url
        */
        /// <summary>
        ///col2Url
        /// </summary>
        public string col2Url { get; set; }

        /**
        *col3Name
        */
        /// <summary>
        ///col3Name
        /// </summary>
        public string col3Name { get; set; }

        /**
        *col3Url
        */
        /// <summary>
        ///col3Url
        /// </summary>
        public string col3Url { get; set; }

        /**
        *col4Name
        */
        /// <summary>
        ///col4Name
        /// </summary>
        public string col4Name { get; set; }

        /**
        *col4Url
        */
        /// <summary>
        ///col4Url
        /// </summary>
        public string col4Url { get; set; }

        /**
        *col5Name
        */
        /// <summary>
        ///col5Name
        /// </summary>
        public string col5Name { get; set; }

        /**
        *col5Url
        */
        /// <summary>
        ///col5Url
        /// </summary>
        public string col5Url { get; set; }

        /**
        *col6Name
        */
        /// <summary>
        ///col6Name
        /// </summary>
        public string col6Name { get; set; }

        /**
        *col6Url
        */
        /// <summary>
        ///col6Url
        /// </summary>
        public string col6Url { get; set; }

        /**
        *操作类型
        | 添加
        | 不变
        | 删除
        *
        *
        *opt
        */
        /// <summary>
        ///操作类型 | 添加 | 不变 | 删除 opt
        /// </summary>
        public OptType opt { get; set; }
    }
}
