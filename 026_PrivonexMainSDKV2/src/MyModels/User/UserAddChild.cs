using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
		/// <summary>
		/// Child account request; Agid is a long id, SProid an int permission level, and every
		/// string property may be null, since nothing here sets a default.
		/// </summary>
		[Serializable]
		public class UserAddChild
		{
         /// <summary>
         /// 管理员ID
         /// </summary>
			public long Agid { get; set; }


         /// <summary>
         /// 昵称
         /// </summary>
         public string AgName { get; set; }


         /// <summary>
         /// 姓名
         /// </summary>
         public string UName { get; set; }

         /// <summary>
         /// 所属单位
         /// </summary>
         public string Company { get; set; }

         /// <summary>
         /// 权限
         /// </summary>
         public int SProid { get; set; }

         /// <summary>
         /// 加入验证码
         /// </summary>
         public string Code { get; set; }
    }
}
