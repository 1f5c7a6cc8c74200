/*
 * Holds the HTTP outcome of a request next to the parsed body.
 */
using System.Net;

namespace DallaNix.Model.Json
{
	public class BaseResponseInfo
	{
		public bool IsSuccess { get; set; }
		/// <summary>
		/// True on success or on 400 Bad Request, so a 404 or 500 gives false.
		/// </summary>
		public bool IsValid { get { return IsSuccess || HttpCode == HttpStatusCode.BadRequest; } }
		public HttpStatusCode HttpCode { get; set; }
		public int NetTaskId { get; set; }
	}
}
