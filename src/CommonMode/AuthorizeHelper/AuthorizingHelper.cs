/*
 * Decides which feature permissions apply by trying three sources in order. If the tool is not the
 * cabinet tool, it returns a fixed permissive set. Otherwise it tries a dongle whose ID appears in
 * the decrypted dog file, then an unexpired, unblocked decrypted license, with an encrypted
 * last-run time checked against China Standard Time in between. Decrypted files are cached on
 * CommonConstValue.Instance, and authorizingType records which source matched. Any failure falls
 * back to the shared default Authorizing.
 */
using System;
using System.Linq;
using System.Text;
using System.Configuration;
using FrameWork.GlobalCommon.CommonApplication;
using FrameWork.GlobalCommon.CommonClass.Authorize;
using Frame.Utilities.Helper;
using Nova.Codec.KeyCodec;

namespace FrameWork.GlobalCommon.CommonMode.AuthorizeHelper
{
	public class AuthorizingHelper
	{
		public static Authorizing GetAuthorizing()
		{
			try
			{
				if (Common.Params.ConstValue.Instance.IsCabinetTool == false)
				{
					return NoCab_Authorizing;
				}

				if (CommonConst.CommonConstValue.Instance == null)
				{
					return Authorizing;
				}
				string[] DogId;
				// Loaded only while nothing is cached; a failed decryption leaves it null, so the
				// next call tries the file again.
				if (CommonConst.CommonConstValue.Instance.DogFile == null)
				{
					var dogFile = GetDogFile(ApplicationConstants.DogConfigPath);

					if (dogFile != null)
					{
						CommonConst.CommonConstValue.Instance.DogFile = dogFile;
					}
				}
				if (DogHelper.Login(1, out DogId))
				{
					if (CommonConst.CommonConstValue.Instance.DogFile != null && CommonConst.CommonConstValue.Instance.DogFile.FileGUID != null && DogId != null)
					{
						for (int i = 0; i < DogId.Length; i++)
						{
							if (!string.IsNullOrEmpty(DogId[i]))
							{
								// The returned Authorizing is the object stored in the cached
								// dictionary, so the name fields written below persist in DogFile
								// for later calls.
								if (CommonConst.CommonConstValue.Instance.DogFile.DogList.ContainsKey(DogId[i]))
								{
									CommonConst.CommonConstValue.Instance.authorizingType = CommonConst.AuthorizingType.Dog;

									Authorizing authorizing = CommonConst.CommonConstValue.Instance.DogFile.DogList[DogId[i]];

									// The session opened by Login is still open here, which
									// GetMemory needs; the Logout below runs only when no listed
									// ID matched.
									Byte[] byMesg = DogHelper.GetMemory(Aladdin.HASP.HaspFileId.ReadWriteFile);
									if (byMesg != null)
									{
										string Mes = Encoding.UTF8.GetString(byMesg);
										if (!string.IsNullOrEmpty(Mes))
										{
											var Carry = Mes.Split('_');

											// Expects exactly four '_'-separated parts: "a_b_c_d"
											// gives UserName a, FactoryName b and UserPhoneNumber
											// c, and the fourth part is unused. Any other count
											// keeps the names from the dog file.
											if (Carry.Length == 4)
											{
												authorizing.FactoryName = Carry[1];
												authorizing.UserName = Carry[0];
												authorizing.UserPhoneNumber = Carry[2];
											}

										}

									}

									return authorizing;
								}
							}
						}
					}
					DogHelper.Logout();
				}
				try
				{
					var ShortFile = ConfigurationManager.AppSettings["LastRunningTime"];
					if (string.IsNullOrEmpty(ShortFile))
					{
						Common.Log.LogHelper.WriteLog(new Common.Log.MsgInfo() { Content = "LastRunningTime为空" });

						return Authorizing;
					}

					// The setting holds decimal byte values joined by '-', so "12-200-7" becomes
					// {12, 200, 7}. A value above 255 or a non-numeric part makes byte.Parse
					// throw, and the catch below returns the default permissions.
					var Shorts = ShortFile.Split('-').ToArray();

					var data = new byte[Shorts.Length];

					for (int i = 0; i < Shorts.Length; i++)
					{
						data[i] = byte.Parse(Shorts[i]);
					}
					byte[] buf = null;

					if (!DataFileKeyCodec.DecryptData(data, ref buf))
					{
						Common.Log.LogHelper.WriteLog(new Common.Log.MsgInfo() { Content = "解密失败。" });

						return Authorizing;
					}

					var time = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now, TimeZoneInfo.Local);
					var bjTime = TimeZoneInfo.ConvertTimeFromUtc(time, TimeZoneInfo.FindSystemTimeZoneById("China Standard Time"));

					var LoadTime = DateTime.Parse(Encoding.Default.GetString(buf));

					// A stored time later than the current China Standard Time ends with the
					// default permissions, before the license is consulted.
					if (LoadTime > bjTime)
					{
						Common.Log.LogHelper.WriteLog(new Common.Log.MsgInfo() { Content = "由于时间错误，导致的授权错误。" });

						return Authorizing;
					}
				}
				catch (Exception ex)
				{
					Common.Log.LogHelper.WriteLog(new Common.Log.MsgInfo() { Content = "由于时间异常，导致的授权错误," + ex.Message });

					return Authorizing;
				}


				if (CommonConst.CommonConstValue.Instance.LicenseFile == null)
				{
					var licenseFile = GetLicenseFile(ConstPathValue.LicenseConfigPath);
					if (licenseFile != null)
					{
						CommonConst.CommonConstValue.Instance.LicenseFile = licenseFile;
					}
				}

				// Only the end date is compared, by calendar day, so a license ending today still
				// applies until local midnight.
				if (CommonConst.CommonConstValue.Instance.LicenseFile != null && CommonConst.CommonConstValue.Instance.LicenseFile.FileGUID != null && CommonConst.CommonConstValue.Instance.LicenseFile.EndTime.Date >= System.DateTime.Now.Date)
				{
					CommonConst.CommonConstValue.Instance.authorizingType = CommonConst.AuthorizingType.License;
					return CommonConst.CommonConstValue.Instance.LicenseFile.LimitedModule;
				}

				CommonConst.CommonConstValue.Instance.authorizingType = CommonConst.AuthorizingType.Unknown;
			}
			catch (Exception ex)
			{
				Common.Log.LogHelper.WriteLog(new Common.Log.MsgInfo() { Content = "权限加载异常:" + ex.Message + ex.StackTrace });
			}

			// Every fallback path returns this same shared instance, so a caller that changes it
			// changes it for all later callers.
			return Authorizing;
		}

		private static DogFile GetDogFile(String fileName)
		{
			DogFile dogFile = null;

			if (DataFileKeyCodec.DecryptFiletoData(fileName, out byte[] bytes))
			{
				var jsonStr = Encoding.Default.GetString(bytes);
				// The object is returned whether or not FileGUID is set. GetAuthorizing caches it
				// either way and rejects a null FileGUID itself.
				if ((dogFile = JsonHelper.FromJson<DogFile>(jsonStr)).FileGUID != null)
				{
					return dogFile;
				}
			}

			return dogFile;
		}

		//解密文件
		private static LicenseFile GetLicenseFile(String fileName)
		{
			LicBlack licBlack=null;
			LicenseFile licenseFile = null;

			// When the blocked-GUID list cannot be decrypted, the else branch accepts the license
			// without that check.
			if (DataFileKeyCodec.DecryptFiletoData(ConstPathValue.LicenseBlackConfigPath, out byte[] bytesBlack))
			{
				var jsonStr = Encoding.Default.GetString(bytesBlack);
				if ((licBlack = JsonHelper.FromJson<LicBlack>(jsonStr)) != null)
				{
					if (DataFileKeyCodec.DecryptFiletoData(fileName, out byte[] bytes))
					{
						var jsonStrFile = Encoding.Default.GetString(bytes);
						if ((licenseFile = JsonHelper.FromJson<LicenseFile>(jsonStrFile)).FileGUID != null)
						{
							if (!licBlack.MacCode.Contains(licenseFile.FileGUID))
							{
								return licenseFile;
							}
							else
							{
                                // A blocked GUID yields null, so GetAuthorizing caches nothing and
                                // reloads the file on its next call.
                                licenseFile=null;
							}
						}
					}
				}
			}
            else
            {
                if (DataFileKeyCodec.DecryptFiletoData(fileName, out byte[] bytes))
                {
                    var jsonStrFile = Encoding.Default.GetString(bytes);
                    if ((licenseFile = JsonHelper.FromJson<LicenseFile>(jsonStrFile)).FileGUID != null)
                    {
                        return licenseFile;
                    }
                }
            }
            

			return licenseFile;
		}

		public static void SaveLicense(string filePath)
		{
			// Copies the installed license to filePath by decrypting it, passing it through JSON
			// and encrypting it again. If the source cannot be decrypted, nothing is written.
			if (DataFileKeyCodec.DecryptFiletoData(ConstPathValue.LicenseConfigPath, out byte[] bytes))
			{
				var jsonStr = Encoding.Default.GetString(bytes);
				var licenseFile = JsonHelper.FromJson<LicenseFile>(jsonStr);
				DataFileKeyCodec.EncryptDatatoFile(Encoding.UTF8.GetBytes(JsonHelper.ToJson(licenseFile)), filePath);
				return;
			}
		}

		//默认权限为最低
		static Authorizing Authorizing = new Authorizing() { };
		static Authorizing NoCab_Authorizing = new Authorizing() { CreateNCPEnable = true, CreateProjectEnable = true, LinkNum = -1, LinkEnable = true, FactoryName = "Lumora", UserName = "Lumora" };
	}
}
