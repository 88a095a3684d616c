namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// Values 0 to 4 are fixed explicitly, so they can be stored or compared as numbers.
	/// </summary>
	public enum SignUserEnum
	{
		/// <summary>
		/// 不在指定位置或者不在指定范围内
		/// </summary>
		NoPsition = 0,
		/// <summary>
		/// 在指定范围
		/// </summary>
		InDistance = 1,
		/// <summary>
		///不在指定范围
		/// </summary>
		NotInDistance = 2,

		/// <summary>
		/// 准备签到
		/// </summary>
		ReadySign = 3,

		/// <summary>
		/// 已经签到
		/// </summary>
		AlreadySign = 4,

		/// <summary>
		/// 未签到
		/// </summary>
		NotSign = 5
	}
}
