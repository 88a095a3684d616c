namespace Lorsalia.ZenroLia
{
	public interface IStorageCache
	{
		/// <summary>
		/// Set the specified key and value.
		/// </summary>
		void Set<T>(string key,T value);

		/// <summary>
		/// String overloads sit beside the generic Set and Get.
		/// </summary>
		void Set(string key,string value);

		/// <summary>
		/// Get the specified key.
		/// </summary>
		T Get<T>(string key);

		string Get(string key);

		void Delete (string key);

		bool HasKey(string key);
	}
}
