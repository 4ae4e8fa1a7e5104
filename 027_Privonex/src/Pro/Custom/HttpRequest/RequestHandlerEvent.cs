/*
 * Holds progress data for an HTTP request event as a mutable EventArgs: a file string, total and
 * read byte counts, a request state, a byte buffer and an offset. Each property reads or writes
 * its own field unchecked, so consistency is up to the setter.
 */
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Runtime.CompilerServices;

namespace Pro.Custom.HttpRequest
{
	public class RequestHandlerEvent : EventArgs
	{
		private string fullFile;
		private long totalBytes;
		private long readedBytes;
		private ERequestState state;
		/// <summary>
		/// Both accessors hand over the array reference itself, so setter and readers share one
		/// buffer.
		/// </summary>
		private byte[] curData;
		private int offset;
		public string FullFile
		{
			// NoInlining keeps each accessor a real method call rather than inlined code.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.fullFile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.fullFile = value;
			}
		}
		public long TotalBytes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.totalBytes;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.totalBytes = value;
			}
		}
		public long ReadedBytes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.readedBytes;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.readedBytes = value;
			}
		}
		public ERequestState State
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.state;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.state = value;
			}
		}
		public byte[] CurData
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.curData;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.curData = value;
			}
		}
		public int Offset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.offset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.offset = value;
			}
		}
		/// <summary>
		/// Leaves every field at its default: null string and array, zero counts, zero state value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RequestHandlerEvent()
		{
		}
	}
}
