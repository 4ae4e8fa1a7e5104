/*
 * Plain serializable records for account logon lookup and deletion. Request records carry a single
 * long accid, result records carry uid, login name and password, and some add an access token or a
 * DateTime; the delete record carries userid plus accid. Every property reads or writes its
 * private field with no checks, so null strings, zero or negative ids and unset dates pass through
 * as they are. The platform subclasses of ResLogon and DelLogon add nothing except
 * Lanmenia_Logon's token, so the class chosen is what marks the platform. Under [Serializable],
 * the private fields, not the properties, make up the serialized form.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 百度推广用户的API配置实体
    /// </summary>
    [Serializable]
    public class GetLogonBaidu
    {
        /// <summary>
        /// Defaults to 0 when never set, and nothing here rejects 0 or negative ids, so any range
        /// check belongs to the caller.
        /// </summary>
        private long _accid;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long accid
        {
            // NoInlining on the accessors only keeps the JIT from inlining the call; each get and
            // set still just reads or writes the field.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accid = value;
            }
        }
    }

    /// <summary>
    /// 返回百度查询用户信息的类
    /// </summary>
    [Serializable]
    public class ResLogonBaidu
    {
        /// <summary>
        /// ResLogonBaidu does not derive from ResLogon even though it has the same uid, ln and pwd
        /// members plus dt, so it cannot be passed where a ResLogon is expected.
        /// </summary>
        private long _uid;

        private string _ln;

        private string _pwd;

        /// <summary>
        /// DateTime is a value type, so an unset dt reads as DateTime.MinValue rather than null; a
        /// caller that needs to know whether a time was set must test for that value.
        /// </summary>
        private System.DateTime _dt;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        public string ln
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ln;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ln = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string pwd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pwd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stores the string exactly as given, including null or empty; no trimming or
                // encoding happens here.
                _pwd = value;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime dt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dt = value;
            }
        }
    }

    /// <summary>
    /// 推广用户的登录实体
    /// </summary>
    [Serializable]
    public class ResLogon
    {
        /// <summary>
        /// ResLogon is the shared base for BD_Logon, SM_Logon, SG_Logon, DJ_Logon and
        /// Lanmenia_Logon, so a member added here appears on all five.
        /// </summary>
        private long _uid;

        private string _ln;

        private string _pwd;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        public string ln
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ln;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // ln and pwd are independent fields; setting one never clears or checks the other.
                _ln = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string pwd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pwd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pwd = value;
            }
        }
    }

    /// <summary>
    /// 百度推广登录实体
    /// </summary>
    [Serializable]
    public class BD_Logon : ResLogon
    {
        /// <summary>
        /// Adds no members, so a BD_Logon differs from a plain ResLogon only by its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BD_Logon()
        {
        }
    }

    /// <summary>
    /// 神马推广登录实体
    /// </summary>
    [Serializable]
    public class SM_Logon : ResLogon
    {
        /// <summary>
        /// Like the other ResLogon subclasses, this constructor sets nothing, so uid starts at 0
        /// and ln and pwd start at null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SM_Logon()
        {
        }
    }

    /// <summary>
    /// 搜狗推广登录实体
    /// </summary>
    [Serializable]
    public class SG_Logon : ResLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SG_Logon()
        {
        }
    }

    /// <summary>
    /// 点睛推广登录实体
    /// </summary>
    [Serializable]
    public class DJ_Logon : ResLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DJ_Logon()
        {
        }
    }

    /// <summary>
    /// 汇川推广登录实体
    /// </summary>
    [Serializable]
    public class Lanmenia_Logon : ResLogon
    {
        /// <summary>
        /// Lanmenia_Logon is the only ResLogon subclass with an extra member. Code that reads at
        /// must cast to this type first.
        /// </summary>
        private string _at;

        /// <summary>
        /// AccessToken
        /// </summary>
        public string at
        {
            // Returns null until a value is assigned, because a string field has no other default.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _at;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _at = value;
            }
        }
    }

    /// <summary>
    /// 返回汇川查询用户信息的类
    /// </summary>
    [Serializable]
    public class ResLogonLanmenia
    {
        /// <summary>
        /// ResLogonLanmenia repeats the fields of ResLogon plus at and dt but does not inherit from
        /// it. A change to ResLogon is not seen here and has to be made twice.
        /// </summary>
        private long _uid;

        private string _ln;

        private string _pwd;
        /// <summary>
        /// Here _at sits beside the other fields, while Lanmenia_Logon adds it on a subclass of
        /// ResLogon. The two classes declare no conversion to each other, so copying between them
        /// means mapping uid, ln, pwd and at by hand and dropping or supplying dt.
        /// </summary>
        private string _at;

        private System.DateTime _dt;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        public string ln
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ln;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ln = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string pwd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pwd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pwd = value;
            }
        }

        /// <summary>
        /// AccessToken
        /// </summary>
        public string at
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _at;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Accepts null and empty alike and keeps them distinct, so an empty token and a
                // missing one read back differently.
                _at = value;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime dt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dt = value;
            }
        }
    }

    /// <summary>
    /// 搜狗推广用户的API配置实体
    /// </summary>
    [Serializable]
    public class GetLogonSogou
    {
        /// <summary>
        /// This class has the same single accid shape as GetLogonBaidu and GetLogonLanmenia. The
        /// class name alone says which platform is asked.
        /// </summary>
        private long _accid;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long accid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accid = value;
            }
        }
    }

    /// <summary>
    /// 返回搜狗查询用户信息的类
    /// </summary>
    [Serializable]
    public class ResLogonSogou
    {
        /// <summary>
        /// ResLogonSogou has the same four members as ResLogonBaidu but is a separate class, so a
        /// value of one cannot be assigned to the other without copying each property.
        /// </summary>
        private long _uid;

        private string _ln;

        private string _pwd;

        private System.DateTime _dt;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        public string ln
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ln;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ln = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string pwd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pwd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pwd = value;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime dt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dt = value;
            }
        }
    }

    /// <summary>
    /// 汇川推广用户的API配置实体
    /// </summary>
    [Serializable]
    public class GetLogonLanmenia
    {
        /// <summary>
        /// Same single-id request shape as GetLogonBaidu; accid stays 0 if the caller never sets
        /// it.
        /// </summary>
        private long _accid;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long accid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accid = value;
            }
        }
    }

    /// <summary>
    /// 删除账户的类
    /// </summary>
    [Serializable]
    public class DelLogon
    {
        /// <summary>
        /// DelLogon carries two separate ids, userid for the user and accid for the account. Both
        /// default to 0, and neither is checked against the other.
        /// </summary>
        private long _userid;

        private long _accid;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long userid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _userid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _userid = value;
            }
        }

        /// <summary>
        /// 账户ID
        /// </summary>
        public long accid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accid = value;
            }
        }
    }

    /// <summary>
    /// 删除账户的类
    /// </summary>
    [Serializable]
    public class DelLogonBaidu : DelLogon
    {
        /// <summary>
        /// The four DelLogon subclasses add no members, so each carries only userid and accid and
        /// differs from the others by type alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelLogonBaidu()
        {
        }
    }

    /// <summary>
    /// 删除账户的类
    /// </summary>
    [Serializable]
    public class DelLogonDianjing : DelLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelLogonDianjing()
        {
        }
    }

    /// <summary>
    /// 删除账户的类
    /// </summary>
    [Serializable]
    public class DelLogonSogou : DelLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelLogonSogou()
        {
        }
    }

    /// <summary>
    /// 删除账户的类
    /// </summary>
    [Serializable]
    public class DelLogonVelsalix : DelLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelLogonVelsalix()
        {
        }
    }
}
