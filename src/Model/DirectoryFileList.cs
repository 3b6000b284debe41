/*
 * A file-listing record. FileLength is an int, so it cannot hold a length above int.MaxValue, and
 * CreateTime starts at DateTime.MinValue.
 */
using System;
namespace Model
{
	/// <summary>
	/// 实体类:DirectoryFileList
	/// </summary>
	public class DirectoryFileList
	{
		public int DirectoryFileListID { get; set; }
		public string DirectoryFileListName { get; set; }
		public string DirectoryPath { get; set; }
		public string FileName { get; set; }
		public string FileFix { get; set; }
		public int FileLength { get; set; }
		public DateTime CreateTime { get; set; }
		public string UrlPath { get; set; }
	}
}
