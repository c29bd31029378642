/*
 * Holds process-wide state in one eagerly created instance. This covers the cached dongle and
 * license files, the authorization source last matched, and flags for real-time sending and
 * inspection.
 */
using System;
using System.Collections.Generic;
using Common.Log;
using Common.Params;
using FrameWork.GlobalCommon.CommonApplication;
using FrameWork.GlobalCommon.CommonClass.Authorize;
using FrameWork.GlobalCommon.CommonMode.AuthorizeHelper;

namespace FrameWork.GlobalCommon.CommonConst
{
    public class CommonConstValue
    {
        public static CommonConstValue Instance = new CommonConstValue();
        public Object IChip { get; set; }

        public static Dictionary<string, System.Reflection.Assembly> loadedAssemblies = new Dictionary<string, System.Reflection.Assembly>();

        public bool IsDogEnable = true;

        public DogFile DogFile
        {
            get;
            set;
        }
        public LicenseFile LicenseFile
        {
            get;
            set;
        }

        /// <summary>
        /// Not cached: every read runs AuthorizingHelper.GetAuthorizing. That call may log into the
        /// dongle and decrypt files, and it updates authorizingType, DogFile and LicenseFile as
        /// side effects.
        /// </summary>
        public Authorizing Authorizing
        {
            get
            {

                return AuthorizingHelper.GetAuthorizing();
            }
        }

        public AuthorizingType authorizingType = AuthorizingType.Unknown;

        public bool IsDriverChipParamsSendRealTime = false;

        /// <summary>
        /// 是否开始了点检,实时检测，开启抓拍状态
        /// </summary>
        public bool IsStopRealTime = true;

        /// <summary>
        /// 私有化构造函数
        /// </summary>
        private CommonConstValue()
        { }
    }
}
