/*
 * Flattens a JSON object into string-to-string dictionaries and holds static connection settings.
 * ConvertObj writes into the shared static allitem, which JsonCache exposes. ConvertObjToDic and
 * ConvertObjToDic2 also empty allitem, but they fill and return a new dictionary. The recursive
 * walkers store each scalar under "prefix.name", a comma list of scalar child names under a nested
 * object's name, and a comma list of indices under each array's name, all appended through
 * AddOrUpdate.
 */
using System.Collections.Generic;
using Lorsalia.ZenroLia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lorsalia.ZenroLia
{
	public class JsonSetting
	{

		public static string ApiKey { get; set; }
		public static string ApiSecret { get; set; }
        public static string ApiVersion { get; set; }
		public static string AppVersion { get; set; }
        public static string ServerIp { get; set; }
        public static int  ServerPort { get; set; }
        /// <summary>
        /// Parses ApiKey on every read; int.Parse throws when ApiKey is null or is not a whole
        /// number.
        /// </summary>
        public static int UserId { get { return int.Parse(ApiKey); } }
        public static bool lockobj = false;


		/// <summary>
		/// Shared across calls and cleared at the start of every Convert method, so after
		/// ConvertObjToDic or ConvertObjToDic2 it is left empty.
		/// </summary>
		public static Dictionary<string, string> allitem = new Dictionary<string, string>() ;

        /// <summary>
        /// Returns the live allitem instance, not a copy, so a reference a caller holds sees later
        /// ConvertObj results.
        /// </summary>
        public static Dictionary<string, string> JsonCache
        {
            get { return allitem; }
        } 


		public static void ConvertObj(string str)
		{
            allitem.Clear();
			JObject jobject = JObject.Parse(str);
             CallAllItems(jobject, false, string.Empty);
		}


        /// <summary>
        /// Same walk as ConvertObj, but it writes into a fresh dictionary that the caller owns;
        /// allitem is still emptied first.
        /// </summary>
        public static Dictionary<string, string> ConvertObjToDic(string str)
        {
            allitem.Clear();
            JObject jobject = JObject.Parse(str);
            Dictionary<string, string> allkey = new Dictionary<string, string>();
            CallAllItems2(jobject, false, string.Empty, allkey);
            return allkey;
        }

		/// <summary>
		/// Example: {"a":{"b":"1","c":"2"},"d":[{"e":"x"}],"f":"3"} yields a="b,c", a.b="1",
		/// a.c="2", d="0", d.0.e="x" and .f="3". Top-level scalars get a leading dot because fix is
		/// empty.
		/// </summary>
		private static void CallAllItems(JObject root, bool isAddParent, string fix)
		{
			if (root != null)
			{
				foreach (JToken jo in root.Children())
				{
					if (jo is JProperty)
					{
						var root1 = jo as JProperty;
						if (root1.Value is JObject)
						{
							var jo1 = root1.Value as JObject;
							// Passes only root1.Name as the prefix, so {"a":{"b":{"c":"1"}}}
							// yields b="c" and b.c="1" and records nothing under a.
							CallAllItems(jo1, true, root1.Name);
						}
                        else if (root1.Value is JArray)
                        {
                            var jarray = root1.Value as JArray;
                            for (int i = 0; i < jarray.Count; i++)
                            {
                                AddOrUpdate(allitem, root1.Name, i.ToString());
                                // Elements that are not objects become null through the as cast
                                // and are skipped by the null check, so an array of strings
                                // records only its indices.
                                CallAllItems(jarray[i] as JObject, false, root1.Name + "." + i);
                            }
                        }
						else
						{
							// A scalar is dropped entirely when a key equal to its bare name
							// already exists, such as an earlier array or parent key. When two
							// objects share a name, the first value for a path wins, while the
							// parent's name list still gains a duplicate entry.
							if (!allitem.ContainsKey(root1.Name))
							{                     
								if (isAddParent)
								{
									AddOrUpdate(allitem, fix, root1.Name);
								}
                                if (!allitem.ContainsKey(fix + "." + root1.Name))
                                {
                                    allitem.Add(fix + "." + root1.Name, root1.Value.Value<string>());
                                }
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Same rules as CallAllItems, writing into the passed allkey instead of allitem.
        /// </summary>
        private static void CallAllItems2(JObject root, bool isAddParent, string fix,Dictionary<string,string> allkey)
        {
            if (root != null)
            {
                foreach (JToken jo in root.Children())
                {
                    if (jo is JProperty)
                    {
                        var root1 = jo as JProperty;
                        if (root1.Value is JObject)
                        {
                            var jo1 = root1.Value as JObject;
                            CallAllItems2(jo1, true, root1.Name, allkey);
                        }
                        else if (root1.Value is JArray)
                        {
                            var jarray = root1.Value as JArray;
                            for (int i = 0; i < jarray.Count; i++)
                            {
                                AddOrUpdate(allkey, root1.Name, i.ToString());
                                CallAllItems2(jarray[i] as JObject, false, root1.Name + "." + i,allkey);
                            }
                        }
                        else
                        {
                            if (!allkey.ContainsKey(root1.Name))
                            {
                                if (isAddParent)
                                {
                                    AddOrUpdate(allkey, fix, root1.Name);
                                }
                                if (!allkey.ContainsKey(fix + "." + root1.Name))
                                {
                                    allkey.Add(fix + "." + root1.Name, root1.Value.Value<string>());
                                }
                               
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Like ConvertObjToDic, but its keys carry the full dotted path from the root.
        /// </summary>
        public static Dictionary<string, string> ConvertObjToDic2(string str)
        {
            allitem.Clear();
            JObject jobject = JObject.Parse(str);
            Dictionary<string, string> allkey = new Dictionary<string, string>();
            CallAllItems3(jobject, false, string.Empty, allkey);
            return allkey;
        }

        /// <summary>
        /// Builds full paths by appending to fix at each level, so every key starts with a dot.
        /// Example: {"a":{"b":{"c":"1"}},"d":[{"e":"x"}]} gives .a="b", .a.b="c", .a.b.c="1",
        /// .d="0" and .d.0.e="x".
        /// </summary>
        private static void CallAllItems3(JObject root, bool isAddParent, string fix, Dictionary<string, string> allkey)
        {
            if (root != null)
            {
                foreach (JToken jo in root.Children())
                {
                    if (jo is JProperty)
                    {
                        var root1 = jo as JProperty;
                        if (root1.Value is JObject)
                        {
                            // At the root fix is empty, so top-level objects are not listed under
                            // any parent key.
                            if(fix != string.Empty)
                            {
                                AddOrUpdate(allkey, fix, root1.Name);
                            }                     
                            var jo1 = root1.Value as JObject;
                            CallAllItems3(jo1, true, fix + "." + root1.Name, allkey);
                        }
                        else if (root1.Value is JArray)
                        {                       
                            var jarray = root1.Value as JArray;
                            for (int i = 0; i < jarray.Count; i++)
                            {
                                AddOrUpdate(allkey, fix + "." + root1.Name, i.ToString());
                                CallAllItems3(jarray[i] as JObject, false, fix + "." + root1.Name + "." + i, allkey);                          
                            }
                        }
                        else
                        {
                            if (!allkey.ContainsKey(root1.Name))
                            {
                                if (isAddParent)
                                {
                                    AddOrUpdate(allkey, fix, root1.Name);
                                }
                                if (!allkey.ContainsKey(fix+"."+root1.Name))
                                {
                                    allkey.Add(fix + "." + root1.Name, root1.Value.Value<string>());
                                }

                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Appends with a comma when the key exists: adding "0" then "1" under d leaves d="0,1".
        /// Values are never checked for duplicates.
        /// </summary>
        private static void AddOrUpdate(Dictionary<string,string> allkey,string key,string value)
        {
            if (!allkey.ContainsKey(key))
            {
                allkey.Add(key,value);
            }
            else
            {
                allkey[key] = allkey[key]+","+value;
            }
        }
	}
}
