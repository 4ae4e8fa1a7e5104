/*
 * Holds a fixed table of province-level and city-level areas as JSON text, parses it on first use
 * into a static list, and answers lookups by code, by name and by parent code against that list.
 * The single-item lookups scan the list in table order and take the first match, so a name that
 * appears more than once resolves to its earliest entry. Two cached views are also built from the
 * list: a flat list of integer codes, and eight geographic groups, each holding its provinces and
 * their cities. Provinces are assigned to a group by finding their names inside the group's label
 * text. All state is static, is filled lazily on first access and is then reused by every caller.
 */
using System.Collections.Generic;
using System;

namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// Every member is static, so the parsed table and all caches are shared by all code in the
    /// process rather than held per instance.
    /// </summary>
    public static class RegionEditorManager
    {
        /// <summary>
        /// This is a verbatim interpolated string, so each doubled brace yields one literal brace
        /// and each doubled quote one quote, and the text is a JSON array. Each object has an
        /// areacode, an areaname, a parentareacode of 0 for top-level entries, and an arealevel of
        /// 1 for those entries or 2 for their cities. City codes begin with their parent's digits,
        /// as 1301 under 13, and a province is listed before its cities. The text is parsed only
        /// once into AllRegionList, so assigning this field after that first access does not change
        /// any lookup.
        /// </summary>
        public static string regionData = $@"[
{{""areacode"":11,""areaname"":""北京"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":12,""areaname"":""天津"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":13,""areaname"":""河北"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":1301,""areaname"":""石家庄"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1302,""areaname"":""唐山"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1303,""areaname"":""秦皇岛"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1304,""areaname"":""邯郸"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1305,""areaname"":""邢台"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1306,""areaname"":""保定"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1307,""areaname"":""张家口"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1308,""areaname"":""承德"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1309,""areaname"":""沧州"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1310,""areaname"":""廊坊"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":1311,""areaname"":""衡水"",""parentareacode"":13,""arealevel"":2}},
{{""areacode"":14,""areaname"":""山西"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":1401,""areaname"":""太原"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1402,""areaname"":""大同"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1403,""areaname"":""阳泉"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1404,""areaname"":""长治"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1405,""areaname"":""晋城"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1406,""areaname"":""朔州"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1407,""areaname"":""晋中"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1408,""areaname"":""运城"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1409,""areaname"":""忻州"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1410,""areaname"":""临汾"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":1411,""areaname"":""吕梁"",""parentareacode"":14,""arealevel"":2}},
{{""areacode"":15,""areaname"":""内蒙古"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":1501,""areaname"":""呼和浩特"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1502,""areaname"":""包头"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1503,""areaname"":""乌海"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1504,""areaname"":""赤峰"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1505,""areaname"":""通辽"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1506,""areaname"":""鄂尔多斯"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1507,""areaname"":""呼伦贝尔"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1508,""areaname"":""巴彦淖尔"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1509,""areaname"":""乌兰察布"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1522,""areaname"":""兴安"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1525,""areaname"":""锡林郭勒"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":1529,""areaname"":""阿拉善"",""parentareacode"":15,""arealevel"":2}},
{{""areacode"":21,""areaname"":""辽宁"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":2101,""areaname"":""沈阳"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2102,""areaname"":""大连"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2103,""areaname"":""鞍山"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2104,""areaname"":""抚顺"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2105,""areaname"":""本溪"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2106,""areaname"":""丹东"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2107,""areaname"":""锦州"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2108,""areaname"":""营口"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2109,""areaname"":""阜新"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2110,""areaname"":""辽阳"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2111,""areaname"":""盘锦"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2112,""areaname"":""铁岭"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2113,""areaname"":""朝阳"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":2114,""areaname"":""葫芦岛"",""parentareacode"":21,""arealevel"":2}},
{{""areacode"":22,""areaname"":""吉林"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":2201,""areaname"":""长春"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2202,""areaname"":""吉林"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2203,""areaname"":""四平"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2204,""areaname"":""辽源"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2205,""areaname"":""通化"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2206,""areaname"":""白山"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2207,""areaname"":""松原"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2208,""areaname"":""白城"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":2224,""areaname"":""延边"",""parentareacode"":22,""arealevel"":2}},
{{""areacode"":23,""areaname"":""黑龙江"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":2301,""areaname"":""哈尔滨"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2302,""areaname"":""齐齐哈尔"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2303,""areaname"":""鸡西"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2304,""areaname"":""鹤岗"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2305,""areaname"":""双鸭山"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2306,""areaname"":""大庆"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2307,""areaname"":""伊春"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2308,""areaname"":""佳木斯"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2309,""areaname"":""七台河"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2310,""areaname"":""牡丹江"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2311,""areaname"":""黑河"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2312,""areaname"":""绥化"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":2327,""areaname"":""大兴安岭"",""parentareacode"":23,""arealevel"":2}},
{{""areacode"":31,""areaname"":""上海"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":32,""areaname"":""江苏"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":3201,""areaname"":""南京"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3202,""areaname"":""无锡"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3203,""areaname"":""徐州"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3204,""areaname"":""常州"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3205,""areaname"":""苏州"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3206,""areaname"":""南通"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3207,""areaname"":""连云港"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3208,""areaname"":""淮安"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3209,""areaname"":""盐城"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3210,""areaname"":""扬州"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3211,""areaname"":""镇江"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3212,""areaname"":""泰州"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":3213,""areaname"":""宿迁"",""parentareacode"":32,""arealevel"":2}},
{{""areacode"":33,""areaname"":""浙江"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":3301,""areaname"":""杭州"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3302,""areaname"":""宁波"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3303,""areaname"":""温州"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3304,""areaname"":""嘉兴"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3305,""areaname"":""湖州"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3306,""areaname"":""绍兴"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3307,""areaname"":""金华"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3308,""areaname"":""衢州"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3309,""areaname"":""舟山"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3310,""areaname"":""台州"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":3311,""areaname"":""丽水"",""parentareacode"":33,""arealevel"":2}},
{{""areacode"":34,""areaname"":""安徽"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":3401,""areaname"":""合肥"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3402,""areaname"":""芜湖"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3403,""areaname"":""蚌埠"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3404,""areaname"":""淮南"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3405,""areaname"":""马鞍山"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3406,""areaname"":""淮北"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3407,""areaname"":""铜陵"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3408,""areaname"":""安庆"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3410,""areaname"":""黄山"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3411,""areaname"":""滁州"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3412,""areaname"":""阜阳"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3413,""areaname"":""宿州"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3415,""areaname"":""六安"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3416,""areaname"":""亳州"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3417,""areaname"":""池州"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":3418,""areaname"":""宣城"",""parentareacode"":34,""arealevel"":2}},
{{""areacode"":35,""areaname"":""福建"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":3501,""areaname"":""福州"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3502,""areaname"":""厦门"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3503,""areaname"":""莆田"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3504,""areaname"":""三明"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3505,""areaname"":""泉州"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3506,""areaname"":""漳州"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3507,""areaname"":""南平"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3508,""areaname"":""龙岩"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":3509,""areaname"":""宁德"",""parentareacode"":35,""arealevel"":2}},
{{""areacode"":36,""areaname"":""江西"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":3601,""areaname"":""南昌"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3602,""areaname"":""景德镇"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3603,""areaname"":""萍乡"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3604,""areaname"":""九江"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3605,""areaname"":""新余"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3606,""areaname"":""鹰潭"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3607,""areaname"":""赣州"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3608,""areaname"":""吉安"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3609,""areaname"":""宜春"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3610,""areaname"":""抚州"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":3611,""areaname"":""上饶"",""parentareacode"":36,""arealevel"":2}},
{{""areacode"":37,""areaname"":""山东"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":3701,""areaname"":""济南"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3702,""areaname"":""青岛"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3703,""areaname"":""淄博"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3704,""areaname"":""枣庄"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3705,""areaname"":""东营"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3706,""areaname"":""烟台"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3707,""areaname"":""潍坊"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3708,""areaname"":""济宁"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3709,""areaname"":""泰安"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3710,""areaname"":""威海"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3711,""areaname"":""日照"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3712,""areaname"":""莱芜"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3713,""areaname"":""临沂"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3714,""areaname"":""德州"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3715,""areaname"":""聊城"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":3716,""areaname"":""菏泽"",""parentareacode"":37,""arealevel"":2}},
{{""areacode"":41,""areaname"":""河南"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":4101,""areaname"":""郑州"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4102,""areaname"":""开封"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4103,""areaname"":""洛阳"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4104,""areaname"":""平顶山"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4105,""areaname"":""安阳"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4106,""areaname"":""鹤壁"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4107,""areaname"":""新乡"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4108,""areaname"":""焦作"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4109,""areaname"":""濮阳"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4110,""areaname"":""许昌"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4111,""areaname"":""漯河"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4112,""areaname"":""三门峡"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4113,""areaname"":""南阳"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4114,""areaname"":""商丘"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4115,""areaname"":""信阳"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4116,""areaname"":""周口"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4117,""areaname"":""驻马店"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":4190,""areaname"":""省直辖"",""parentareacode"":41,""arealevel"":2}},
{{""areacode"":42,""areaname"":""湖北"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":4201,""areaname"":""武汉"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4202,""areaname"":""黄石"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4203,""areaname"":""十堰"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4205,""areaname"":""宜昌"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4206,""areaname"":""襄阳"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4207,""areaname"":""鄂州"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4208,""areaname"":""荆门"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4209,""areaname"":""孝感"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4210,""areaname"":""荆州"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4211,""areaname"":""黄冈"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4212,""areaname"":""咸宁"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4213,""areaname"":""随州"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4228,""areaname"":""恩施"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":4290,""areaname"":""省直辖"",""parentareacode"":42,""arealevel"":2}},
{{""areacode"":43,""areaname"":""湖南"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":4301,""areaname"":""长沙"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4302,""areaname"":""株洲"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4303,""areaname"":""湘潭"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4304,""areaname"":""衡阳"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4305,""areaname"":""邵阳"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4306,""areaname"":""岳阳"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4307,""areaname"":""常德"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4308,""areaname"":""张家界"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4309,""areaname"":""益阳"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4310,""areaname"":""郴州"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4311,""areaname"":""永州"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4312,""areaname"":""怀化"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4313,""areaname"":""娄底"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":4331,""areaname"":""湘西"",""parentareacode"":43,""arealevel"":2}},
{{""areacode"":44,""areaname"":""广东"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":4401,""areaname"":""广州"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4402,""areaname"":""韶关"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4403,""areaname"":""深圳"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4404,""areaname"":""珠海"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4405,""areaname"":""汕头"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4406,""areaname"":""佛山"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4407,""areaname"":""江门"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4408,""areaname"":""湛江"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4409,""areaname"":""茂名"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4412,""areaname"":""肇庆"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4413,""areaname"":""惠州"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4414,""areaname"":""梅州"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4415,""areaname"":""汕尾"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4416,""areaname"":""河源"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4417,""areaname"":""阳江"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4418,""areaname"":""清远"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4419,""areaname"":""东莞"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4420,""areaname"":""中山"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4451,""areaname"":""潮州"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4452,""areaname"":""揭阳"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":4453,""areaname"":""云浮"",""parentareacode"":44,""arealevel"":2}},
{{""areacode"":45,""areaname"":""广西"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":4501,""areaname"":""南宁"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4502,""areaname"":""柳州"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4503,""areaname"":""桂林"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4504,""areaname"":""梧州"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4505,""areaname"":""北海"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4506,""areaname"":""防城港"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4507,""areaname"":""钦州"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4508,""areaname"":""贵港"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4509,""areaname"":""玉林"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4510,""areaname"":""百色"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4511,""areaname"":""贺州"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4512,""areaname"":""河池"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4513,""areaname"":""来宾"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":4514,""areaname"":""崇左"",""parentareacode"":45,""arealevel"":2}},
{{""areacode"":46,""areaname"":""海南"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":4601,""areaname"":""三亚"",""parentareacode"":46,""arealevel"":2}},
{{""areacode"":4690,""areaname"":""省直辖"",""parentareacode"":46,""arealevel"":2}},
{{""areacode"":50,""areaname"":""重庆"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":51,""areaname"":""四川"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":5101,""areaname"":""成都"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5103,""areaname"":""自贡"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5104,""areaname"":""攀枝花"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5105,""areaname"":""泸州"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5106,""areaname"":""德阳"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5107,""areaname"":""绵阳"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5108,""areaname"":""广元"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5109,""areaname"":""遂宁"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5110,""areaname"":""内江"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5111,""areaname"":""乐山"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5113,""areaname"":""南充"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5114,""areaname"":""眉山"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5115,""areaname"":""宜宾"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5116,""areaname"":""广安"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5117,""areaname"":""达州"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5118,""areaname"":""雅安"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5119,""areaname"":""巴中"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5120,""areaname"":""资阳"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5132,""areaname"":""阿坝州"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5133,""areaname"":""甘孜州"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":5134,""areaname"":""凉山州"",""parentareacode"":51,""arealevel"":2}},
{{""areacode"":52,""areaname"":""贵州"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":5201,""areaname"":""贵阳"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5202,""areaname"":""六盘水"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5203,""areaname"":""遵义"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5204,""areaname"":""安顺"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5222,""areaname"":""铜仁"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5223,""areaname"":""黔西南州"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5224,""areaname"":""毕节"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5226,""areaname"":""黔东南州"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":5227,""areaname"":""黔南州"",""parentareacode"":52,""arealevel"":2}},
{{""areacode"":53,""areaname"":""云南"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":5301,""areaname"":""昆明"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5303,""areaname"":""曲靖"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5304,""areaname"":""玉溪"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5305,""areaname"":""保山"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5306,""areaname"":""昭通"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5307,""areaname"":""丽江"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5308,""areaname"":""思茅"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5309,""areaname"":""临沧"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5323,""areaname"":""楚雄州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5325,""areaname"":""红河州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5326,""areaname"":""文山州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5328,""areaname"":""西双版纳州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5329,""areaname"":""大理州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5331,""areaname"":""德宏州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5333,""areaname"":""怒江州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":5334,""areaname"":""迪庆州"",""parentareacode"":53,""arealevel"":2}},
{{""areacode"":54,""areaname"":""西藏"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":5401,""areaname"":""拉萨"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":5421,""areaname"":""昌都"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":5422,""areaname"":""山南"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":5423,""areaname"":""日喀则"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":5424,""areaname"":""那曲"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":5425,""areaname"":""阿里地区"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":5426,""areaname"":""林芝"",""parentareacode"":54,""arealevel"":2}},
{{""areacode"":61,""areaname"":""陕西"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":6101,""areaname"":""西安"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6102,""areaname"":""铜川"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6103,""areaname"":""宝鸡"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6104,""areaname"":""咸阳"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6105,""areaname"":""渭南"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6106,""areaname"":""延安"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6107,""areaname"":""汉中"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6108,""areaname"":""榆林"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6109,""areaname"":""安康"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":6110,""areaname"":""商洛"",""parentareacode"":61,""arealevel"":2}},
{{""areacode"":62,""areaname"":""甘肃"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":6201,""areaname"":""兰州"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6202,""areaname"":""嘉峪关"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6203,""areaname"":""金昌"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6204,""areaname"":""白银"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6205,""areaname"":""天水"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6206,""areaname"":""武威"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6207,""areaname"":""张掖"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6208,""areaname"":""平凉"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6209,""areaname"":""酒泉"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6210,""areaname"":""庆阳"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6211,""areaname"":""定西"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6212,""areaname"":""陇南"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6229,""areaname"":""临夏州"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":6230,""areaname"":""甘南州"",""parentareacode"":62,""arealevel"":2}},
{{""areacode"":63,""areaname"":""青海"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":6301,""areaname"":""西宁"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6321,""areaname"":""海东"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6322,""areaname"":""海北州"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6323,""areaname"":""黄南州"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6325,""areaname"":""海南州"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6326,""areaname"":""果洛州"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6327,""areaname"":""玉树州"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":6328,""areaname"":""海西州"",""parentareacode"":63,""arealevel"":2}},
{{""areacode"":64,""areaname"":""宁夏"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":6401,""areaname"":""银川"",""parentareacode"":64,""arealevel"":2}},
{{""areacode"":6402,""areaname"":""石嘴山"",""parentareacode"":64,""arealevel"":2}},
{{""areacode"":6403,""areaname"":""吴忠"",""parentareacode"":64,""arealevel"":2}},
{{""areacode"":6404,""areaname"":""固原"",""parentareacode"":64,""arealevel"":2}},
{{""areacode"":6405,""areaname"":""中卫"",""parentareacode"":64,""arealevel"":2}},
{{""areacode"":65,""areaname"":""新疆"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":6501,""areaname"":""乌鲁木齐"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6502,""areaname"":""克拉玛依"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6521,""areaname"":""吐鲁番地区"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6522,""areaname"":""哈密地区"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6523,""areaname"":""昌吉州"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6527,""areaname"":""博尔塔拉州"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6528,""areaname"":""巴音郭楞州"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6529,""areaname"":""阿克苏地区"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6530,""areaname"":""克孜勒苏州"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6531,""areaname"":""喀什地区"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6532,""areaname"":""和田地区"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6540,""areaname"":""伊犁州直属"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6542,""areaname"":""塔城地区"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6543,""areaname"":""伊犁州直属"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":6590,""areaname"":""省直辖"",""parentareacode"":65,""arealevel"":2}},
{{""areacode"":71,""areaname"":""台湾"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":81,""areaname"":""香港"",""parentareacode"":0,""arealevel"":1}},
{{""areacode"":82,""areaname"":""澳门"",""parentareacode"":0,""arealevel"":1}}
]";
        static bool Need = true;
        private static Dictionary<int, MRegionCodeItem> _RegionDic = new Dictionary<int, MRegionCodeItem>();
        /// <summary>
        /// Entries in table order. The list starts empty rather than null, and AllRegionList treats
        /// empty the same as unset, so the first access to the property triggers the parse.
        /// </summary>
        private static List<MRegionCodeItem> _RegionList = new List<MRegionCodeItem>();
        /// <summary>
        /// The eight geographic groups built by InitContryArea. Null means they are not built yet;
        /// GetContryArea fills the field on its first call and returns the same list afterwards.
        /// </summary>
        private static List<MRegionAreaItem> _ContryAreaList = null;
        /// <summary>
        /// 中国地区
        /// </summary>
        private static MRegionCodeItem _AllRegionItem = null;
        /// <summary>
        /// 账户地区全选
        /// </summary>
        private static MRegionCodeItem _AccountRegionItem = null;

        /// <summary>
        /// Holds the integer form of each area code in table order and is filled once by
        /// GetRegions. The same list object is handed to every caller, so a caller that adds or
        /// removes items changes what later callers receive.
        /// </summary>
        private static List<int> lstRegions = new List<int>();

        /// <summary>
        /// 地区 1.地区中国
        /// </summary>
        public static MRegionCodeItem AllRegionItem
        {
            get
            {
                // The result is cached only when the lookup of code "1" finds an entry. If that
                // lookup gives null, the field stays null and the next access searches the whole
                // list again.
                if (_AllRegionItem == null)
                    _AllRegionItem = GetRegionItemByCode("1");

                return _AllRegionItem;
            }
        }

        public static MRegionCodeItem AccountRegionItem
        {
            // The item is built by hand and never parsed from regionData, so it is not in
            // AllRegionList and no code or name lookup returns it.
            get
            {
                if (_AccountRegionItem == null)
                {
                    _AccountRegionItem = new MRegionCodeItem();
                    _AccountRegionItem.areacode = "";
                    _AccountRegionItem.areaname = "不限";
                    _AccountRegionItem.parentareacode = "0";
                    // Its parentareacode and arealevel of "0" set it apart from the level 1 and
                    // level 2 entries of the table.
                    _AccountRegionItem.arealevel = "0";
                }
                return _AccountRegionItem;
            }
        }

        public static List<MRegionCodeItem> AllRegionList
        {
            get
            {
                // The table is parsed on first access and again whenever the list is null or
                // empty, so a parse that yields no entries is retried on every call. Once the list
                // is filled, the same instance is returned each time.
                if (_RegionList == null || _RegionList.Count <= 0)
                {
                    // LitJson builds one MRegionCodeItem per JSON object. If regionData is
                    // malformed, this throws inside whichever lookup first touched the list.
                    _RegionList = LitJson.JsonMapper.ToObject<List<MRegionCodeItem>>(regionData);
                }
                return _RegionList;
            }
        }
        /// <summary>
        /// 得到地区名称
        /// </summary>
        public static string GetRegionText(string Code)
        {
            // A null or empty code returns an empty string without touching the list, so in that
            // case even the first call does not parse the table.
            if (string.IsNullOrEmpty(Code))
                return string.Empty;

            // Matching is exact string equality on areacode, so "13" finds 河北 while "013" or " 13"
            // find nothing. FindAll walks the whole list although only the first match is used;
            // for example, "2202" yields the city entry named 吉林.
            List<MRegionCodeItem> lstMyRegion = AllRegionList.FindAll(region => region.areacode == Code);
            // An unknown code also returns an empty string, so callers cannot tell it from a null
            // or empty code by the result alone.
            if (lstMyRegion == null || lstMyRegion.Count <= 0)
                return string.Empty;
            else
                return lstMyRegion[0].areaname;
        }

        public static string GetRegionCode(string AreaName)
        {
            // A null or empty name returns an empty string before the list is touched, matching
            // GetRegionText.
            if (string.IsNullOrEmpty(AreaName))
                return string.Empty;

            // Names are not unique in the table: 吉林 is both province 22 and city 2202, and 省直辖
            // appears under 41, 42, 46 and 65. Because the first match wins, "吉林" returns "22"
            // since the province is listed first, and "省直辖" returns "4190", the earliest of its
            // four entries.
            List<MRegionCodeItem> lstMyRegion = AllRegionList.FindAll(region => region.areaname == AreaName);
            if (lstMyRegion == null || lstMyRegion.Count <= 0)
                return string.Empty;
            else
                return lstMyRegion[0].areacode;
        }

        public static List<int> GetRegions()
        {
            // The conversion runs only while the cache is empty, so it happens on the first call
            // and later calls return the stored list. If AllRegionList came back empty, nothing is
            // added and the next call tries again.
            if (lstRegions.Count <= 0)
            {
                foreach (MRegionCodeItem region in AllRegionList)
                {
                    // Convert.ToInt32 parses the text code, so "1301" becomes 1301. A non-numeric
                    // code would throw a FormatException and leave the list holding only the codes
                    // converted before it.
                    lstRegions.Add(Convert.ToInt32(region.areacode));
                }
            }
            // The cached list itself is returned, not a copy, so every caller shares it.
            return lstRegions;
        }


        /// <summary>
        /// 根据Code获取地区对象
        /// </summary>
        public static MRegionCodeItem GetRegionItemByCode(string Code)
        {
            // A null or empty code returns null. Callers must check for null before using the
            // item, just as they must for a code the table does not contain.
            if (string.IsNullOrEmpty(Code))
                return null;

            // This returns the first entry whose areacode equals Code exactly. For example, "4403"
            // gives the 深圳 entry, whose parentareacode is "44".
            List<MRegionCodeItem> lstMyRegion = AllRegionList.FindAll(region => region.areacode == Code);
            if (lstMyRegion == null || lstMyRegion.Count <= 0)
                return null;
            else
                return lstMyRegion[0];
        }

        /// <summary>
        ///  根据地区名称获取地区对象
        /// </summary>
        public static MRegionCodeItem GetRegionItemByName(string AreaName)
        {
            if (string.IsNullOrEmpty(AreaName))
                return null;

            // Exact name match, first entry wins. "伊犁州直属" appears as both 6540 and 6543 and always
            // returns the 6540 entry, and "吉林" returns the province rather than the city.
            List<MRegionCodeItem> lstMyRegion = AllRegionList.FindAll(region => region.areaname == AreaName);
            if (lstMyRegion == null || lstMyRegion.Count <= 0)
                return null;
            else
                return lstMyRegion[0];
        }

        /// <summary>
        /// 得到地区列表
        /// </summary>
        /// <param name="aParentAreaCode">父地区Code</param>
        public static List<MRegionCodeItem> GetCityRegions(string aParentAreaCode)
        {
            // A null or empty parent code gives null, not an empty list, while a parent code
            // without children gives an empty list, so callers need both checks.
            if (string.IsNullOrEmpty(aParentAreaCode))
                return null;

            // This returns every entry whose parentareacode equals the argument, in table order.
            // "0" yields the top-level entries, "13" yields the eleven entries 1301 to 1311, and
            // "11" yields an empty list because no entry names 11 as its parent. The argument is
            // compared as text, so "013" matches nothing.
            return AllRegionList.FindAll(region => region.parentareacode == aParentAreaCode);
        }


        public static List<MRegionAreaItem> GetContryArea()
        {
            // The groups are built on the first call only. Later calls return the same cached list
            // and nested lists, so any change a caller makes to them persists for everyone.
            if (_ContryAreaList == null)
                _ContryAreaList = InitContryArea();
            return _ContryAreaList;
        }

        /// <summary>
        /// 初始化中国地区
        /// </summary>
        private static List<MRegionAreaItem> InitContryArea()
        {
            // Each label is a group name followed by its province names in parentheses.
            // InitAreaRegion finds a province by searching for its name inside this whole label,
            // so the name must be spelled here exactly as in regionData for that province to be
            // grouped.
            List<string> lstMyArea = new List<string>();
            lstMyArea.Add("华北(北京,天津,河北,山西,内蒙古)");
            lstMyArea.Add("东北(辽宁,吉林,黑龙江)");
            lstMyArea.Add("华东(上海,江苏,浙江,安徽,福建,江西,山东)");
            lstMyArea.Add("华中(河南,湖北,湖南)");
            lstMyArea.Add("华南(广东,广西,海南)");
            lstMyArea.Add("西南(重庆,四川,贵州,云南,西藏)");
            lstMyArea.Add("西北(陕西,甘肃,青海,宁夏,新疆)");
            // 台湾 is named last in this label but comes first of these three in regionData. Because
            // provinces are added in table order, this group ends up listing 台湾, 香港, 澳门.
            lstMyArea.Add("港澳台(香港,澳门,台湾)");

            List<MRegionAreaItem> lstMallRegion = new List<MRegionAreaItem>();
            // The loop runs once per label, so the result holds eight groups in the label order
            // above.
            foreach (string myAreaName in lstMyArea)
            {
                MRegionAreaItem myRegionAreaItem = new MRegionAreaItem();
                MRegionCodeItem myMRegionCodeItem = new MRegionCodeItem();
                // The group's item gets areacode and parentareacode "0" and the full label text as
                // its name, and arealevel is left unset. No table entry has areacode "0", so a
                // group item is never returned by a code lookup.
                myMRegionCodeItem.areacode = "0";
                myMRegionCodeItem.areaname = myAreaName;
                myMRegionCodeItem.parentareacode = "0";
                myRegionAreaItem.Area = myMRegionCodeItem;
                // The label must already be stored in Area.areaname before this call, because
                // InitAreaRegion reads it to decide which provinces belong to the group.
                InitAreaRegion(myRegionAreaItem);
                lstMallRegion.Add(myRegionAreaItem);
            }
            return lstMallRegion;

        }

        /// <summary>
        /// 初始化地区
        /// </summary>
        private static void InitAreaRegion(MRegionAreaItem aMyRegionAreaItem)
        {
            // Any earlier province list on the item is replaced rather than added to, so calling
            // this twice does not duplicate provinces.
            aMyRegionAreaItem.ProvinceItemList = new List<MRegionProvinceItem>();
            // The full table is scanned once per group. GetContryArea caches the result, so this
            // cost is paid only on the first call.
            foreach (MRegionCodeItem myRegionItem in AllRegionList)
            {
                // An entry counts as a province of the group when its parentareacode is "0" and
                // its name occurs in the label after position 0, where the group name sits. For
                // example, in "华北(北京,天津,河北,山西,内蒙古)" the name 北京 is found at index 3 and is taken.
                // This is a plain substring search, so a province name that also appeared inside
                // another label would be placed in both groups.
                if (aMyRegionAreaItem.Area.areaname.IndexOf(myRegionItem.areaname) > 0 && myRegionItem.parentareacode == "0")
                {
                    MRegionProvinceItem myMRegionProvinceItem = new MRegionProvinceItem();
                    myMRegionProvinceItem.ProvinceItem = myRegionItem;
                    myMRegionProvinceItem.CityItems = new List<MRegionCodeItem>();
                    // Cities are the entries whose parentareacode equals this province's code, and
                    // the areacode check excludes any entry coded "0". For 河北 (13), this gathers
                    // 1301 to 1311 in table order.
                    List<MRegionCodeItem> lstCityRegionItem = AllRegionList.FindAll(region => region.parentareacode == myRegionItem.areacode && region.areacode != "0");
                    // A province with no cities, such as 北京, 上海 or 香港, still gets an entry whose
                    // CityItems is an empty list rather than null.
                    if (lstCityRegionItem != null && lstCityRegionItem.Count > 0)
                        myMRegionProvinceItem.CityItems.AddRange(lstCityRegionItem);
                    // Provinces are appended in AllRegionList order, not in the order the label
                    // names them.
                    aMyRegionAreaItem.ProvinceItemList.Add(myMRegionProvinceItem);
                }
            }
        }



    }
}
