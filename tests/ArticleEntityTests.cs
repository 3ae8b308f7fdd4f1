using GALREVAN.ContentService.Entities;
using GALREVAN.ContentService.Entities.Enums;
using System;
using Xunit;

namespace GALREVAN.ContentService.Entities.Tests
{
    /// <summary>
    /// Article columns as a caller stores them and loads them into a fresh entity.
    /// </summary>
    public class ArticleEntityTests
    {
        [Fact]
        public void TypeAndStatusAreStoredAsNumbersAndReadBack()
        {
            var article = new ArticleEntity { ContentTypeObj = ArticleContentType.Video, Status = ArticleStatus.Published };
            Assert.Equal((Byte)8, article.ContentType);
            Assert.Equal(64, article.DisplayStatus);

            var loaded = new ArticleEntity { ContentType = article.ContentType, DisplayStatus = article.DisplayStatus };
            Assert.Equal(ArticleContentType.Video, loaded.ContentTypeObj);
            Assert.Equal(ArticleStatus.Published, loaded.Status);

            // An unlisted byte is kept raw; a null status reads back as 0, Undefined.
            loaded.ContentType = 3;
            loaded.DisplayStatus = null;
            Assert.Equal((Byte)3, loaded.ContentType);
            Assert.Equal(ArticleStatus.Undefined, loaded.Status);
            Assert.Equal(0, loaded.DisplayStatus);
        }
    }
}
