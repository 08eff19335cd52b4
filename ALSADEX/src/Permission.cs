/*
 * Holds an allow flag, a password and a freed flag for each PermissionEnum key, and moves the
 * whole set to and from a Base64 string of UTF-8 JSON. The constructor either marks every key
 * below PermissionMax as allowed with an empty password, or loads a string made by EnCode. Get
 * falls back to an allowed default for keys that are not in the map, and loading always clears the
 * freed flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace ALSADEX
{
    public class PermissionItem
    {
        public bool allow;
        public string password;
        public bool isFreed;
    }

    public class Permission
    {
        /// <summary>
        /// Entries are stored by reference, so changing an item returned by Get also changes the
        /// stored entry.
        /// </summary>
        private Dictionary<PermissionEnum, PermissionItem> map = new Dictionary<PermissionEnum, PermissionItem>();
        /// <summary>
        /// An empty string gives the defaults. A null string is passed to DeCode, where
        /// Convert.FromBase64String throws.
        /// </summary>
        public Permission(String encode = "")
        {
            if (encode == "")
            {
                SetDefaultAuth();
            }
            else
            {
                DeCode(encode);
            }
        }
        private void SetDefaultAuth()
        {
            for (int i = 0; i < (int)PermissionEnum.PermissionMax; i++)
            {
                Set((PermissionEnum)i, true, "");
            }
        }
        public Boolean GetFreed(PermissionEnum key)
        {
            return Get(key).isFreed;

        }
        public void SetFreed(PermissionEnum key, Boolean freed)
        {
            var item = Get(key);
            item.isFreed = freed;
            // Storing the item back matters for a missing key, because Get returned a new object
            // that is not in the map.
            map[key] = item;
        }

        public PermissionItem Get(PermissionEnum key)
        {
            var item = new PermissionItem();
            // On a miss TryGetValue sets item to null, so a new default is built here. That
            // default is not stored, so Get never adds to the map.
            if (!map.TryGetValue(key, out item))
            {
                item = new PermissionItem();
                item.allow = true;
                item.password = "";
                item.isFreed = false;
            }
            return item;
        }
        public void DeCode(string code)
        {
            var bytes = Convert.FromBase64String(code);
            var deCodeStr = System.Text.Encoding.UTF8.GetString(bytes);
            // Keys found in the string overwrite existing entries, and keys not in it keep their
            // earlier items. Malformed Base64 or JSON throws.
            var item = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<PermissionEnum, PermissionItem>>(deCodeStr);
            if (item != null)
            {
                foreach (var pair in item)
                {
                    // The freed state is never taken from a loaded string, even though EnCode
                    // writes it out.
                    pair.Value.isFreed = false;
                    map[pair.Key] = pair.Value;
                }
            }
        }

        public string EnCode()
        {
            var str = JsonConvert.SerializeObject(map);
            var enCode = System.Text.Encoding.UTF8.GetBytes(str);
            return System.Convert.ToBase64String(enCode);
        }

        public void Set(PermissionEnum key, bool allow, string password)
        {
            var item = new PermissionItem();
            item.allow = allow;
            item.password = password;
            // A new item is made on each call, so any earlier isFreed value for this key is reset
            // to false.
            map[key] = item;
        }

        public static string PermissionToString(PermissionEnum key)
        {
            switch (key)
            {
                case PermissionEnum.PermissionProjectRead:
                    return SYLETIX.LanguageHelper.Globalization("Read Project");
                case PermissionEnum.PermissionProjectWriteAndCopy:
                    return SYLETIX.LanguageHelper.Globalization("Edit  Project");
                case PermissionEnum.PermissionProjectUpload:
                    return SYLETIX.LanguageHelper.Globalization("Download Config");
                case PermissionEnum.PermissionPorjectDownload:
                    return SYLETIX.LanguageHelper.Globalization("Download Config");
            }
            return "";
        }
    }
}
