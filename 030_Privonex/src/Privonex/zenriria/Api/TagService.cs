/*
 * Wraps the remote tag operations. Each public method stores its name in methodType, makes a
 * zero-wait WaitOne check on APILock, builds an APIHttpParameter list through a private helper,
 * and passes that list to the inherited serverApiRequest, whose APIResult it returns. Local
 * problems come back inside the result rather than as exceptions. A failed lock check gives
 * LocalFail with code -2, and an exception gives LocalFail with code -3. Both are logged through
 * APIConfig.APILog. List and object arguments are flattened into single JSON-string parameters
 * with Json.NET, so every parameter value sent is a scalar or a string.
 */
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using static Privonex.zenriria.Model.MTagInfo;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Api
{
	/// <summary>
	/// methodType is shared by every method here and is overwritten at the start of each call, so
	/// the name logged in a catch block is whichever call set it last.
	/// </summary>
	public class TagService : ParentService
	{
		/// <summary>
		/// Forwards the caller's auth header to the base constructor, together with the fixed name
		/// "tag".
		/// </summary>
		public TagService(APIAuthHeader reqHeader) : base(reqHeader, "tag")
		{
		}

		#region JsonApi

		/// <summary>
		/// 获取所有标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<TagsRsp> getList()
		{
			APIResult<TagsRsp> rResult = new APIResult<TagsRsp>();
			// Set before the try block so the catch block can log which operation failed.
			methodType = "getList";
			try
			{
				// WaitOne(0) polls without blocking. If it returns false, no request is sent and
				// the caller gets code -2 immediately.
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					// Code -2 identifies a lock check failure, and the same message constant is
					// written to the error log on the next step.
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}

				// getList sends no parameters, so it passes null where the other methods pass
				// their helper-built list. The result is returned as-is, whether it reports
				// success or a remote failure.
				rResult = this.serverApiRequest<TagsRsp>(null, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				// Code -3 marks an exception raised locally, including one from parameter building
				// or from inside serverApiRequest. This keeps it distinct from the -2 lock
				// failure; rResult is still the fresh instance created at the top.
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		/// <summary>
		/// 获取 指定标签 下的所有关键词
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<KeywordIdRsp> Getidlistbytagid(int aTagID)
		{
			APIResult<KeywordIdRsp> rResult = new APIResult<KeywordIdRsp>();
			methodType = "Getidlistbytagid";
			try
			{
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}

				// The tag ID is sent as the single "tag_id" parameter. It is not range-checked
				// locally, so 0 or a negative ID reaches the server.
				List<APIHttpParameter> lHttpParameters = GetidlistPatameters(aTagID);
				rResult = this.serverApiRequest<KeywordIdRsp>(lHttpParameters, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		/// <summary>
		/// 添加 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<AddTagRsp> add(string aTitle)
		{
			APIResult<AddTagRsp> rResult = new APIResult<AddTagRsp>();
			methodType = "add";
			try
			{
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}

				// A null or empty title is not rejected here; it is passed to the "title"
				// parameter unchanged.
				List<APIHttpParameter> lHttpParameters = AddPatameters(aTitle);
				rResult = this.serverApiRequest<AddTagRsp>(lHttpParameters, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		/// <summary>
		/// 批量更新 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<UpdateTagRsp> batchupdate(List<UpdateTagItem> aTags)
		{
			APIResult<UpdateTagRsp> rResult = new APIResult<UpdateTagRsp>();
			methodType = "batchupdate";
			try
			{
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}
				// The whole list is sent as one JSON string in "data". A null list serializes to
				// the text null instead of throwing.
				List<APIHttpParameter> lHttpParameters = BatchUpdatePatameters(aTags);
				rResult = this.serverApiRequest<UpdateTagRsp>(lHttpParameters, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		/// <summary>
		/// 批量删除 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<DeleteTagRsp> batchdelete(List<int> aIDs)
		{
			APIResult<DeleteTagRsp> rResult = new APIResult<DeleteTagRsp>();
			methodType = "batchdelete";
			try
			{
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}

				// A null aIDs makes ToArray throw ArgumentNullException, which the catch block
				// below reports as code -3.
				List<APIHttpParameter> lHttpParameters = BatchDeletePatameters(aIDs);
				rResult = this.serverApiRequest<DeleteTagRsp>(lHttpParameters, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		/// <summary>
		/// 批量修改 关键字 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<bindKeywordRsp> bindkeyword(bindKeywordReq aBindKeyword)
		{
			APIResult<bindKeywordRsp> rResult = new APIResult<bindKeywordRsp>();
			methodType = "bindkeyword";
			try
			{
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}
				// A null aBindKeyword throws NullReferenceException in the helper when its pattern
				// is read, and the catch block reports it as code -3.
				List<APIHttpParameter> lHttpParameters = BindKeywordPatameters(aBindKeyword);
				rResult = this.serverApiRequest<bindKeywordRsp>(lHttpParameters, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		/// <summary>
		/// 批量修改 创意标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIResult<BindTagRsp> bindtag(bindTagReq aBindTag)
		{
			APIResult<BindTagRsp> rResult = new APIResult<BindTagRsp>();
			methodType = "bindtag";
			try
			{
				if (!APILock.WaitOne(0))
				{
					rResult.status = ResultStatus.LocalFail;
					rResult.failures = new List<FailureItem> { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };

					APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
					return rResult;
				}
				// Like bindkeyword, a null aBindTag fails while the helper reads pattern and ends
				// up as code -3 rather than reaching the server.
				List<APIHttpParameter> lHttpParameters = BindTagPatameters(aBindTag);
				rResult = this.serverApiRequest<BindTagRsp>(lHttpParameters, 0, true);

				return rResult;
			}
			catch (Exception e)
			{
				rResult.status = ResultStatus.LocalFail;
				rResult.failures = new List<FailureItem> { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };

				APIConfig.APILog.Error(methodType, e);
				return rResult;
			}
		}

		#endregion JsonApi

		#region HalperMethod

		/// <summary>
		/// 获取 指定标签 下的所有关键词：
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> GetidlistPatameters(int tagId)
		{
			// Example: tagId 42 produces one parameter named tag_id with value 42.
			return new List<APIHttpParameter>
			{
				new APIHttpParameter("tag_id", tagId)
			};
		}

		/// <summary>
		/// 添加 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> AddPatameters(string title)
		{
			return new List<APIHttpParameter>
				{
					new APIHttpParameter("title", title)
				};
		}
		/// <summary>
		/// 批量更新 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BatchUpdatePatameters(List<UpdateTagItem> tags)
		{
			List<APIHttpParameter> lHttpParameters = new List<APIHttpParameter> ();
			// Json.NET serializes the list as a JSON array of objects, using UpdateTagItem's
			// public members and any JSON attributes on them. An empty list becomes "[]".
			string newValue = JsonConvert.SerializeObject(tags);
			lHttpParameters.Add(new APIHttpParameter("data", newValue));
			return lHttpParameters;
		}

		/// <summary>
		/// 批量删除 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BatchDeletePatameters(List<int> ids)
		{
			List<APIHttpParameter> lHttpParameters = new List<APIHttpParameter>();
			// Example: ids [3, 7] becomes the string "[3,7]", and an empty list becomes "[]". The
			// ToArray copy does not change the JSON, since Json.NET writes lists and arrays the
			// same way.
			string newValue = JsonConvert.SerializeObject(ids.ToArray());
			lHttpParameters.Add(new APIHttpParameter("ids", newValue));
			return lHttpParameters;
		}

		/// <summary>
		/// 批量修改 关键字 标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BindKeywordPatameters(bindKeywordReq request)
		{
			// pattern and action are passed as plain values, while tagData is structured and is
			// serialized separately below.
			List<APIHttpParameter> lHttpParameters = new List<APIHttpParameter>()
			{
				new APIHttpParameter("pattern", request.pattern),
				new APIHttpParameter("action", request.action)
			};
			// Only tagData goes through JSON; for example, a null tagData is sent as the text null
			// under "tag_data".
			string newValue = JsonConvert.SerializeObject(request.tagData);
			lHttpParameters.Add(new APIHttpParameter("tag_data", newValue));
			return lHttpParameters;
		}
		/// <summary>
		/// 批量修改 创意标签
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BindTagPatameters(bindTagReq request)
		{
			List<APIHttpParameter> lHttpParameters = new List<APIHttpParameter>()
			{
				new APIHttpParameter("pattern", request.pattern),
				new APIHttpParameter("action", request.action)
			};
			// Same shape as BindKeywordPatameters, except that kwData is sent under "kw_data". If
			// kwData is null, the parameter value is the text null.
			string newValue = JsonConvert.SerializeObject(request.kwData);
			lHttpParameters.Add(new APIHttpParameter("kw_data", newValue));
			return lHttpParameters;
		}
		#endregion HalperMethod
	}
}
