/*
 * Serializable data holders for cloud file checks, uploads and listings; none has behavior, since
 * every property only reads and writes its private backing field. With [Serializable], field-based
 * serializers write the underscored field names while property-based ones use the property names,
 * so renaming either side can change the serialized form. Nothing checks values, so unset strings
 * stay null and numbers zero.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
	[Serializable]
	public class GetFileExists
	{
		CloudType _CloudType;
		public CloudType CloudType { get => _CloudType; set => _CloudType = value; }

		long _Size;
		public long Size { get => _Size; set => _Size = value; }

		/// <summary>
		/// Stored as given; no format or length of the hash is checked here.
		/// </summary>
		string _FileMD5;
		public string FileMD5 { get => _FileMD5; set => _FileMD5 = value; }
	}


	[Serializable]
	public class FileExists
	{
		string _Key;
		public string Key { get => _Key; set => _Key = value; }

		/// <summary>
		/// Defaults to false, so a reply that never sets it reads as not existing.
		/// </summary>
		bool _Exists;
		public bool Exists { get => _Exists; set => _Exists = value; }

	}

	[Serializable]
	public class UploadFileInfo
	{
		CloudType _CloudType;
		public CloudType CloudType { get => _CloudType; set => _CloudType = value; }


		/// <summary>
		/// Also false by default; nothing here links it to FileExists.Exists.
		/// </summary>
		bool _IsExists;
		public bool IsExists { get => _IsExists; set => _IsExists = value; }


		/// <summary>
		/// Declared int here and in UserFileItem, so it can be copied across directly.
		/// </summary>
		int _FolderId;
		public int FolderId { get => _FolderId; set => _FolderId = value; }

		string _FileMD5;
		public string FileMD5 { get => _FileMD5; set => _FileMD5 = value; }

		string _FileName;
		public string FileName { get => _FileName; set => _FileName = value; }

		string _FileExt;
		public string FileExt { get => _FileExt; set => _FileExt = value; }

		long _FileLength;
		public long FileLength { get => _FileLength; set => _FileLength = value; }

		string _FileDescribe;
		public string FileDescribe { get => _FileDescribe; set => _FileDescribe = value; }

		/// <summary>
		/// Bucket and BucketKeyPrefix are kept apart; nothing here joins them into a key.
		/// </summary>
		string _Bucket;
		public string Bucket { get => _Bucket; set => _Bucket = value; }

		string _BucketKeyPrefix;
		public string BucketKeyPrefix { get => _BucketKeyPrefix; set => _BucketKeyPrefix = value; }
	}

	[Serializable]
	public class UserFileList
	{
		CloudType _CloudType;
		public CloudType CloudType { get => _CloudType; set => _CloudType = value; }

		FileType _FileType;
		public FileType FileType { get => _FileType; set => _FileType = value; }
	}

	[Serializable]
	public class UserFileItem
	{
		long _Id;
		public long Id { get => _Id; set => _Id = value; }

		long _GId;
		public long GId { get => _GId; set => _GId = value; }

		long _UId;
		public long UId { get => _UId; set => _UId = value; }

		string _FileMD5;
		public string FileMD5 { get => _FileMD5; set => _FileMD5 = value; }

		FileType _FileType;
		public FileType FileType { get => _FileType; set => _FileType = value; }

		int _FolderId;
		public int FolderId { get => _FolderId; set => _FolderId = value; }

		string _FileName;
		public string FileName { get => _FileName; set => _FileName = value; }

		string _FileExt;
		public string FileExt { get => _FileExt; set => _FileExt = value; }

		long _FileLength;
		public long FileLength { get => _FileLength; set => _FileLength = value; }

		string _FileDescribe;
		public string FileDescribe { get => _FileDescribe; set => _FileDescribe = value; }

		string _Bucket;
		public string Bucket { get => _Bucket; set => _Bucket = value; }

		string _BucketKeyPrefix;
		public string BucketKeyPrefix { get => _BucketKeyPrefix; set => _BucketKeyPrefix = value; }

		string _FilePathThumb;
		public string FilePathThumb { get => _FilePathThumb; set => _FilePathThumb = value; }

		string _FilePath;
		public string FilePath { get => _FilePath; set => _FilePath = value; }

		/// <summary>
		/// Both default to zero, so zero cannot tell an unset size from a real one.
		/// </summary>
		int _Width;
		public int Width { get => _Width; set => _Width = value; }

		int _Height;
		public int Height { get => _Height; set => _Height = value; }

		/// <summary>
		/// Defaults to DateTime.MinValue when unset, and its Kind is whatever the caller or
		/// deserializer assigns.
		/// </summary>
		DateTime _CTime;
		public DateTime CTime { get => _CTime; set => _CTime = value; }
	}

}
