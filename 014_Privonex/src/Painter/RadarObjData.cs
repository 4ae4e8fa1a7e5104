/*
 * Pairs a domain string with a list of RadarObj items, set through the constructor or the two
 * properties; the list reference is stored as given.
 */
using System.Collections.Generic;

namespace Painter
{
    public class RadarObjData
    {
        private List<RadarObj> _radarList;
        private string _domain;

        /// <summary>
        /// Leaves both the domain and the list null until the properties are assigned.
        /// </summary>
        public RadarObjData() { }

        public RadarObjData(string _domain, List<RadarObj> _radarList)
        {
            this._domain = _domain;
            this._radarList = _radarList;
        }

        public List<RadarObj> radarList { get => _radarList; set => _radarList = value; }
        public string domain { get => _domain; set => _domain = value; }
    }
}
