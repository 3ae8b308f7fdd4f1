namespace GALREVAN.ContentService.Entities.Enums
{
    /// <summary>
    /// Loại nội dung bài viết
    /// </summary>
    public enum ArticleContentType
    {
        /// <summary>
        /// The values are powers of two, but ContentType holds one byte, so none may exceed 255.
        /// </summary>
        Undefined = 0,
        Event = 1,
        Text = 2,
        Photo = 4,
        Video = 8,
        Audio = 16,
        ShortStory = 64,
        LongStory = 128
    }
}
