namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// Picks which base activity the Android host inherits from.
	/// </summary>
	public enum InheritActivityType
	{
		/// <summary>
		/// Activity,XM环信推送
		/// </summary>
		Activity,

		/// <summary>
		/// CompatActivity,极光推送
		/// </summary>
		CompatActivity
	}
}
