using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.IO;

namespace PeldaNo.Utility.Win32
{
    /// <summary>
    /// Application config 처리를 위한 registry helper class
    /// </summary>
    public class RegistryHelper
    {
        /// <summary>
        /// 설치된 제품 정보가 등록되는 registry path
        /// </summary>
        public static string PRODUCT_INFO_SUBKEY = @"Software\Jalrirel";

        /// <summary>
        /// Application 에 대한 config 정보를 초기화한다.
        /// </summary>
        /// <param name="appRoot">Registry path</param>
        /// <param name="appPath">Relative path</param>
        public static void InitRegistryConfiguration(string appRoot, string appPath)
        {
            InitRegistryConfiguration(Registry.CurrentUser, appRoot, appPath);
        }

        /// <summary>
        /// Application 에 대한 config 정보를 초기화한다.
        /// </summary>
        /// <param name="registryKey">Registry.CurrentUser 또는 Registry.LocalMachine</param>
        /// <param name="appRoot">Registry path</param>
        /// <param name="appPath">Relative path</param>
        public static void InitRegistryConfiguration(RegistryKey registryKey, string appRoot, string appPath)
        {
            try
            {
                // GetValue looks up a value named appRoot, not a subkey, so this is normally null
                // and CreateSubKey runs each time; CreateSubKey opens an existing key without
                // error.
                if (registryKey.GetValue(appRoot) == null)
                {
                    registryKey.CreateSubKey(appRoot);
                }

                if (registryKey.GetValue(appPath) == null)
                {
                    registryKey.CreateSubKey(appPath);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 해당 키가 존재하는지 여부를 확인
        /// </summary>
        /// <param name="registryKey">Registry Key</param>
        /// <param name="keyName">확인할 키이름</param>
        /// <returns></returns>
        public static bool ExistKey(RegistryKey registryKey, string keyName)
        {
            // The opened key is not disposed; a null result means the key is missing or cannot be
            // read.
            RegistryKey key = registryKey.OpenSubKey(keyName);
            if (key == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 해당 키에 등록된 값의 이름 리스트
        /// </summary>
        /// <param name="registryKey">Registry Key</param>
        /// <param name="keyName">조회 Key</param>
        /// <returns></returns>
        public static string[] GetValueNames(RegistryKey registryKey, string keyName)
        {
            RegistryKey key = registryKey.OpenSubKey(keyName);
            if (key == null)
            {
                // A missing key gives an empty array, so callers can loop without a null check.
                return new string[0];
            }

            return key.GetValueNames();
        }

        public static bool DeleteRegistryValue(RegistryKey registryKey, string path, string valueName)
        {
            RegistryKey key = registryKey.OpenSubKey(path, true);
            if (key == null)
            {
                return false;
            }
            try
            {
                // With throwOnMissingValue set to true, a missing value throws and returns false.
                key.DeleteValue(valueName,true);
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Registy에서 해당 key의 value를 읽는다.
        /// </summary>
        /// <param name="path">Key에 대한 path</param>
        /// <param name="key">조회 키 이름</param>
        /// <param name="decode">압축 해제 여부</param>
        /// <returns>읽기 실패시 string.empty가 리턴됨</returns>
        public static string GetRegistryValue(string path, string key, bool decode)
        {
            // With decode set, the stored text must be Base64 gzip; anything else decodes to an
            // empty string.
            string value = GetRegistryValue(Registry.CurrentUser, path, key);
            if (decode)
                return CompressionHelper.DecompressString(value);
            else
                return value;
        }
        /// <summary>
        /// Registy에서 해당 key의 value를 읽는다.
        /// </summary>
        /// <param name="path">Key에 대한 path</param>
        /// <param name="key">조회 키 이름</param>
        /// <returns>읽기 실패시 string.empty가 리턴됨</returns>
        public static string GetRegistryValue(string path, string key)
        {
            return GetRegistryValue(Registry.CurrentUser, path, key);
        }
        
        /// <summary>
        /// Registy에서 해당 key의 value를 읽는다.
        /// </summary>
        /// <param name="registryKey">Registry Editor area</param>
        /// <param name="path">Key에 대한 path</param>
        /// <param name="key">조회 키 이름</param>
        /// <returns>읽기 실패시 string.empty가 리턴됨</returns>
        public static string GetRegistryValue(RegistryKey registryKey, string path, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                {
                    // Thrown only to reach the catch below, so an empty key name returns an empty
                    // string.
                    throw new System.NullReferenceException("Registry key is null");
                }

                RegistryKey item = registryKey.OpenSubKey(path);
                if (item == null)
                {
                    return string.Empty;
                }

                // A non-string value such as a DWORD makes the cast throw, which also returns an
                // empty string.
                string value = (string)item.GetValue(key);
                if (string.IsNullOrEmpty(value))
                {
                    return string.Empty;
                }
                return value;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Registy에 해당 key의 value를 쓴다.
        /// </summary>
        /// <param name="root">Registry Editor area</param>
        /// <param name="path">Key에 대한 path</param>
        /// <param name="key">저장 키 이름</param>
        /// <param name="value">저장할 값</param>
        /// <param name="encode">압축 여부</param>
        public static void SetRegistryValue(string root, string path, string key, string value, bool encode)
        {
            if (encode)
                value = CompressionHelper.CompressString(value, true);
            SetRegistryValue(Registry.CurrentUser, root, path, key, value);
        }
        /// <summary>
        /// Registy에 해당 key의 value를 쓴다.
        /// </summary>
        /// <param name="root">Registry Editor area</param>
        /// <param name="path">Key에 대한 path</param>
        /// <param name="key">저장 키 이름</param>
        /// <param name="value">저장할 값</param>
        public static void SetRegistryValue(string root, string path, string key, string value)
        {
            SetRegistryValue(Registry.CurrentUser, root, path, key, value);
        }
        
        /// <summary>
        /// Registy에 해당 key의 value를 쓴다.
        /// </summary>
        /// <param name="registryKey">Registry.CurrentUser 또는 Registry.LocalMachine</param>
        /// <param name="root">Registry Editor area</param>
        /// <param name="path">Key에 대한 path</param>
        /// <param name="key">저장 키 이름</param>
        /// <param name="value">저장할 값</param>
        public static void SetRegistryValue(Microsoft.Win32.RegistryKey registryKey, string root, string path, string key, string value)
        {
            try
            {
                // Creates root and path first so OpenSubKey below can find path; root is not used
                // otherwise.
                InitRegistryConfiguration(registryKey, root, path);

                if (string.IsNullOrEmpty(key))
                {
                    // All failures, including this one, are swallowed, so callers cannot see
                    // whether the write succeeded.
                    throw new System.NullReferenceException("Registry key is null");
                }

                RegistryKey item = registryKey.OpenSubKey(path, true);
                if (item == null)
                {
                    return;
                }

                item.SetValue(key, value, RegistryValueKind.String);

                return;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 설치된 패키지 목록을 읽는다.
        /// </summary>
        /// <param name="DeployType">배포 유형</param>
        /// <param name="IsPatch">true/<c>false</c> 패치 버전만 유무</param>
        /// <returns>키값과 설치경로</returns>
        public static List<InstalledInfoVO> GetInstalledProductList(int DeployType, bool IsPatch = false)
        {
            // Each value name under PRODUCT_INFO_SUBKEY identifies a product, and its data is the
            // installed file path; entries whose file no longer exists are skipped.
            string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
            List<InstalledInfoVO> installed = new List<InstalledInfoVO>();
            for (int i = 0; i < keyName.Length; ++i)
            {
                string name = keyName[i];
                // Patch entries are picked by the substring "Patch" in the name: IsPatch true
                // keeps only those names and false keeps only the rest.
                if ((IsPatch == true && !name.Contains("Patch")) ||
                    (IsPatch == false && name.Contains("Patch")))
                {
                    continue;
                }
				// NONE disables the deploy-type filter; any other number is cast to DEPLOY_TYPES
				// and matched by its enum name as a substring of the value name.
				if (DeployType == (int)DEPLOY_TYPES.NONE)
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path))
					{
						installed.Add(vo);
					}
				}
				else
				{
					// An int with no named enum member turns into its digits through ToString, so
					// the substring test then matches on those digits.
					DEPLOY_TYPES DeployTypeEnum = (DEPLOY_TYPES)DeployType;
					if (name.Contains(DeployTypeEnum.ToString()))
					{
						InstalledInfoVO vo = new InstalledInfoVO();
						vo.Name = name;
						vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
						if (System.IO.File.Exists(vo.Path))
						{
							installed.Add(vo);
						}
					}
				}
			}
            return installed;

        }

		public static List<InstalledInfoVO> GetInstalledProductList(String DeployType, bool IsPatch = false)
		{
			string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
			List<InstalledInfoVO> installed = new List<InstalledInfoVO>();
			for (int i = 0; i < keyName.Length; ++i)
			{
				string name = keyName[i];
				if ((IsPatch == true && !name.Contains("Patch")) ||
					(IsPatch == false && name.Contains("Patch")))
				{
					continue;
				}
				// The String overload matches DeployType text directly with no NONE case, so an
				// empty string matches every entry.
				if (name.Contains(DeployType.ToString()))
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path))
					{
						installed.Add(vo);
					}
				}
			}
			return installed;

		}
		public static List<InstalledInfoVO> GetInstalledProductList(DEPLOY_TYPES DeployType, bool IsPatch = false)
		{
			string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
			List<InstalledInfoVO> installed = new List<InstalledInfoVO>();
			for (int i = 0; i < keyName.Length; ++i)
			{
				string name = keyName[i];
				if ((IsPatch == true && !name.Contains("Patch")) ||
					(IsPatch == false && name.Contains("Patch")))
				{
					continue;
				}
				if (DeployType == DEPLOY_TYPES.NONE)
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path))
					{
						installed.Add(vo);
					}
				}
				else if(name.Contains(DeployType.ToString()))
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path))
					{
						installed.Add(vo);
					}
				}
			}
			return installed;

		}

		/// <summary>
		/// 설치된 패키지 최신 버전만 확인
		/// </summary>
		/// <param name="DeployType">배포 유형</param>
		/// <param name="PlatformType">플랫폼 종류</param>
		/// <param name="IsPatch">true/<c>false</c> 패치 버전만 유무</param>
		/// <returns>없으면 null</returns>
		public static InstalledInfoVO GetInstalledLatestProduct(int DeployType, int PlatformType, bool IsPatch = false)
		{
			// Platform is also matched as an enum-name substring of the value name.
			PLATFORM_TYPE PlatformTypeEnum = (PLATFORM_TYPE)PlatformType;
			string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
			List<InstalledInfoVO> installed = new List<InstalledInfoVO>();
			for (int i = 0; i < keyName.Length; ++i)
			{
				string name = keyName[i];
				if ((IsPatch == true && !name.Contains("Patch")) ||
					(IsPatch == false && name.Contains("Patch")))
				{
					continue;
				}
				if (DeployType == (int)DEPLOY_TYPES.NONE)
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path) && vo.Name.Contains(PlatformTypeEnum.ToString()))
					{
						installed.Add(vo);
					}					
				}
				else
				{
					DEPLOY_TYPES DeployTypeEnum = (DEPLOY_TYPES)DeployType;
					if (name.Contains(DeployTypeEnum.ToString()))
					{
						InstalledInfoVO vo = new InstalledInfoVO();
						vo.Name = name;
						vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
						if (System.IO.File.Exists(vo.Path) && vo.Name.Contains(PlatformTypeEnum.ToString()))
						{
							installed.Add(vo);
						}
					}
				}
			}

			// Sorts names in descending order, comparing digit runs by numeric value, and takes
			// the first as latest: for example "v1.10" sorts ahead of "v1.9".
			installed.Sort((x, y) => CompareVersionNames(y.Name, x.Name));
			if (installed.Count == 0)
				return null;
			return installed[0];
		}
		/// <summary>
		/// 설치된 패키지 최신 버전만 확인
		/// </summary>
		/// <param name="DeployType">배포 유형</param>
		/// <param name="PlatformType">플랫폼 종류</param>
		/// <param name="IsPatch">true/<c>false</c> 패치 버전만 유무</param>
		/// <returns>없으면 null</returns>
		public static InstalledInfoVO GetInstalledLatestProduct(DEPLOY_TYPES DeployType, PLATFORM_TYPE PlatformType, bool IsPatch = false)
		{
			string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
			List<InstalledInfoVO> installed = new List<InstalledInfoVO>();
			for (int i = 0; i < keyName.Length; ++i)
			{
				string name = keyName[i];
				if ((IsPatch == true && !name.Contains("Patch")) ||
					(IsPatch == false && name.Contains("Patch")))
				{
					continue;
				}
				if (DeployType == DEPLOY_TYPES.NONE)
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path) && vo.Name.Contains(PlatformType.ToString()))
					{
						installed.Add(vo);
					}
				}
				else if(name.Contains(DeployType.ToString()))
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path) && vo.Name.Contains(PlatformType.ToString()))
					{
						installed.Add(vo);
					}
				}
			}

			// Same descending version-aware sort as the int overload; the first entry is taken as latest.
			installed.Sort((x, y) => CompareVersionNames(y.Name, x.Name));
			if (installed.Count == 0)
				return null;
			return installed[0];
		}
		/// <summary>
		/// 설치된 패키지를 확인
		/// </summary>
		/// <param name="nDeployType">배포 유형</param>
		/// <param name="nPlatformType">플랫폼 종류</param>
		/// <param name="IsPatch">true/<c>false</c> 패치 버전만 유무</param>
		/// <returns>없으면 null</returns>
		public static InstalledInfoVO GetInstalledProduct(int nDeployType, int nPlatformType, bool IsPatch = false)
		{
			DEPLOY_TYPES DeployTypeEnum = (DEPLOY_TYPES)nDeployType;
			PLATFORM_TYPE PlatformTypeEnum = (PLATFORM_TYPE)nPlatformType;
			string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
			List<InstalledInfoVO> installed = new List<InstalledInfoVO>();
			for (int i = 0; i < keyName.Length; ++i)
			{
				string name = keyName[i];
				if ((IsPatch == true && !name.Contains("Patch")) ||
					(IsPatch == false && name.Contains("Patch")))
				{
					continue;
				}
				if (DeployTypeEnum == DEPLOY_TYPES.NONE)
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path) && vo.Name.Contains(PlatformTypeEnum.ToString()))
					{
						installed.Add(vo);
					}
				}
				else if (name.Contains(DeployTypeEnum.ToString()))
				{
					InstalledInfoVO vo = new InstalledInfoVO();
					vo.Name = name;
					vo.Path = GetRegistryValue(PRODUCT_INFO_SUBKEY, keyName[i]);
					if (System.IO.File.Exists(vo.Path) && vo.Name.Contains(PlatformTypeEnum.ToString()))
					{
						installed.Add(vo);
					}
				}
			}
			// Despite the name, this returns the same highest-sorted entry as
			// GetInstalledLatestProduct.
			installed.Sort((x, y) => CompareVersionNames(y.Name, x.Name));
			if (installed.Count == 0)
				return null;
			return installed[0];
		}
		/// <summary>
		/// 해당 패키지 설치 여부 확인
		/// </summary>
		/// <param name="nDeployType">배포 유형</param>
		/// <param name="nPlatformType">플랫폼 종류</param>
		/// <param name="strVer">버전(v1.3.1.37)</param>
		/// <param name="IsPatch">true/<c>false</c> 패치 버전만 유무</param>
		/// <returns>설치되어 있으면 true</returns>
		public static bool IsInstalled(int nDeployType, int nPlatformType, string strVer, bool IsPatch)
		{
			DEPLOY_TYPES DeployType = (DEPLOY_TYPES)nDeployType;
			PLATFORM_TYPE PlatformTypeEnum = (PLATFORM_TYPE)nPlatformType;
			string[] keyName = RegistryHelper.GetValueNames(Registry.CurrentUser, PRODUCT_INFO_SUBKEY);
			bool Installed = false;
			for (int i = 0; i < keyName.Length; ++i)
			{
				string name = keyName[i];
				if ((IsPatch == true && !name.Contains("Patch")) ||
					(IsPatch == false && name.Contains("Patch")))
				{
					continue;
				}
				if (name.Contains(DeployType.ToString()) && name.Contains(PlatformTypeEnum.ToString())&& name.Contains(strVer))
				{
					Installed = true;
					break;
				}
			}
			return Installed;
		}

		private static int CompareVersionNames(string x, string y)
		{
			int i = 0, j = 0;
			while (i < x.Length && j < y.Length)
			{
				bool xIsDigit = x[i] >= '0' && x[i] <= '9';
				bool yIsDigit = y[j] >= '0' && y[j] <= '9';
				if (xIsDigit && yIsDigit)
				{
					int xStart = i, yStart = j;
					while (i < x.Length && x[i] >= '0' && x[i] <= '9') i++;
					while (j < y.Length && y[j] >= '0' && y[j] <= '9') j++;
					string xDigits = x.Substring(xStart, i - xStart).TrimStart('0');
					string yDigits = y.Substring(yStart, j - yStart).TrimStart('0');
					int order = xDigits.Length != yDigits.Length ? xDigits.Length.CompareTo(yDigits.Length) : string.CompareOrdinal(xDigits, yDigits);
					if (order != 0) return order;
				}
				else
				{
					int order = x[i].CompareTo(y[j]);
					if (order != 0) return order;
					i++;
					j++;
				}
			}
			return (x.Length - i).CompareTo(y.Length - j);
		}
	}
}
