namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// Paging part of a list request: page number and page size.
    /// </summary>
    public class redirectCommPageReq
    {
        public int? pageNo { get; set; }

        public int? pageSize { get; set; }
    }
}
