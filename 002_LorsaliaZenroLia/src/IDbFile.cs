/*
 * Contract for downloading images locally, then looking them up, deleting them or reporting their
 * size, each keyed by a Small or Normal DbDownloadImageType.
 */
using System;
using System.Threading.Tasks;

namespace Lorsalia.ZenroLia
{
	public enum DbDownloadImageType
	{
		Small=0,
		Normal=1
	}

	public interface IDbFile
	{
		Task<bool> DownloadDbImage(string url, string imageName,DbDownloadImageType imageType, Action successCall = null, Action failCall = null);

		string GetDbFileImage(string image, DbDownloadImageType imageType);

		/// <summary>
		/// 删除预加载的图片
		/// </summary>
		void DeleteDbFile();
		void DeleteDbFile(DbDownloadImageType imageType);
		string GetDbFileSize(DbDownloadImageType imageType);
	}
}
