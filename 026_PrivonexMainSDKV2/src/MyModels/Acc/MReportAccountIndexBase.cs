/*
 * Base request holding an id list and one device type; subclasses add nothing to it. The list
 * starts null until a caller assigns one.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Collections.Generic;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportAccountIndexBase
    {
        private List<long> _ids;
        private EReportDeviceType _type;

        public MReportAccountIndexBase()
        {
        }

        public List<long> ids { get => _ids; set => _ids = value; }
        public EReportDeviceType type { get => _type; set => _type = value; }
    }
}
