namespace GALREVAN.ContentService.Entities.Enums
{
    /// <summary>
    /// Trạng thái bài viết
    /// </summary>
    public enum ArticleStatus
    {
        /// <summary>
        /// These numbers are what DisplayStatus stores, so they must stay unchanged.
        /// </summary>
        Undefined = 0,
        Draft = 1,
        Editorial = 2,
        Ready = 8,
        Published = 64,
        Deleted = 128
    }
}
