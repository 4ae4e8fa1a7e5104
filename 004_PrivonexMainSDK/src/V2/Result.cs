/*
 * Reply envelopes from the API carry a status, a header and a body, which is raw text in Result or
 * a typed object in Result<T> that ServiceBase fills by deserializing the raw body.
 */
using Privonex.MainSDK.V2;
using System;

namespace Privonex.MainSDK.V2
{
	[Serializable()]
	public class Result
	{
		public MyEnums.ResutStatus status { get; set; }
		public ResultHeader head { get; set; }
		public string body { get; set; }

		public Result()
		{
			head = new ResultHeader();
		}
	}

	[Serializable()]
	public class Result<T> where T : class, new()
	{
		public MyEnums.ResutStatus status { get; set; }

		public ResultHeader head { get; set; }

		public T body { get; set; }

		public Result()
		{
			head = new ResultHeader();
			// body stays null until a caller assigns it.
			body = default(T);
		}
	}

	[Serializable()]
	public class ResultHeader
	{
		public long ts { get; set; }
		public double opr { get; set; }
		public long s { get; set; }
		public string des { get; set; }
		public int pos { get; set; }
	}
}
