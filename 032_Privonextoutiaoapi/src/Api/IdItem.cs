/*
 * Describes one identifier entry: its value as a string, its kind as a DataType from ETouTiao.Dmp,
 * a device activity timestamp, and a list of tags. All four properties read and write their
 * private fields directly, with no checks or conversions.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //ID类
    public class IdItem
    {
        //设备活跃时间 timestamp
        private long timestampdata;

        //数据类型 dataType
        private ETouTiao.Dmp.DataType dataTypedata;

        //ID值 id
        private string iddata;

        /// <summary>
        /// 设备活跃时间 timestamp
        /// </summary>
        public long timestamp
        {
            get
            {
                return this.timestampdata;
            }
            set
            {
                this.timestampdata = value;
            }
        }

        // 标签 tags
        private List<string> tagsdata;

        /// <summary>
        /// 数据类型 dataType
        /// </summary>
        public ETouTiao.Dmp.DataType dataType
        {
            // Until assigned, dataType holds the zero value of the enum type rather than null.
            get
            {
                return this.dataTypedata;
            }
            set
            {
                this.dataTypedata = value;
            }
        }

        /// <summary>
        /// ID值 id
        /// </summary>
        public string id
        {
            get
            {
                return this.iddata;
            }
            set
            {
                this.iddata = value;
            }
        }

        /// <summary>
        /// 标签 tags
        /// </summary>
        public List<string> tags
        {
            get
            {
                return this.tagsdata;
            }
            // The tags list is stored by reference and stays null until a list is assigned.
            set
            {
                this.tagsdata = value;
            }
        }
	}
}
