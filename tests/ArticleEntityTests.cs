/*
 * Checks that ArticleEntity's typed members and their stored columns convert both ways. Each test
 * sets the typed side, copies only the column values into a fresh entity, and reads the typed side
 * back. Enums are stored as numbers, and labels and related references as JSON, with a fallback
 * for older plain-string rows. Access lists are also stored as JSON, and malformed text throws as
 * soon as it is assigned.
 */
using GALREVAN.ContentService.Entities;
using GALREVAN.ContentService.Entities.Enums;
using GALREVAN.Framework.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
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
            // Video must store as byte 8 and Published as 64, and a fresh entity loaded with these
            // numbers must give back the same enum values.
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
            // The getter reports 0 for the null just assigned, so a null DisplayStatus does not
            // read back as null.
            Assert.Equal(0, loaded.DisplayStatus);
        }

        [Fact]
        public void LabelsAndRelatedReferencesAreStoredAsJsonAndReadBack()
        {
            var article = new ArticleEntity
            {
                LabelsObjs = new List<LabelsObj> { new LabelsObj("7", "sport", "Sport"), null },
                RelatedObjs = new List<RelatedObj> { null, new RelatedObj("T-1", "tk1", "Ticket one", "ticket") }
            };
            // Null entries in either list are left out of the JSON, which is why each reloaded
            // list below holds exactly one item.
            Assert.DoesNotContain("null", article.LabelsJson);
            Assert.DoesNotContain("null", article.RelatedJson);

            var loaded = new ArticleEntity { LabelsJson = article.LabelsJson, RelatedJson = article.RelatedJson };
            var label = Assert.Single(loaded.LabelsObjs);
            Assert.Equal(new[] { "7", "sport", "Sport" }, new[] { label.Id, label.Code, label.Title });
            var related = Assert.Single(loaded.RelatedObjs);
            Assert.Equal(new[] { "T-1", "tk1", "Ticket one", "ticket" }, new[] { related.Id, related.Code, related.Title, related.Type });

            // A null list stores null text rather than the JSON word null, and whitespace-only
            // text reads back as a null list.
            loaded.LabelsObjs = null;
            Assert.Null(loaded.LabelsJson);
            loaded.RelatedJson = "  ";
            Assert.Null(loaded.RelatedObjs);
        }

        [Fact]
        public void OlderRowsOfPlainStringsAreReadAndOtherTextIsDropped()
        {
            // A JSON array of strings, as older rows hold, gives one object per string, with that
            // string copied into every field.
            var older = new ArticleEntity { LabelsJson = "[\"news\"]", RelatedJson = "[\"A-9\"]" };
            var label = Assert.Single(older.LabelsObjs);
            Assert.Equal(new[] { "news", "news", "news" }, new[] { label.Id, label.Code, label.Title });
            var related = Assert.Single(older.RelatedObjs);
            Assert.Equal(new[] { "A-9", "A-9", "A-9", "A-9" }, new[] { related.Id, related.Code, related.Title, related.Type });

            // Text that is valid JSON but not an array, or not JSON at all, reads as a null list
            // instead of throwing.
            older.LabelsJson = "{\"Id\":\"1\"}";
            older.RelatedJson = "not json";
            Assert.Null(older.LabelsObjs);
            Assert.Null(older.RelatedObjs);
        }

        [Fact]
        public void PermissionsAreStoredAsJsonAndMalformedTextThrows()
        {
            var article = new ArticleEntity
            {
                ACLObject = new ACLObject { Allow = new List<String> { "editors" }, Deny = new List<String> { "guests" }, Restrict = new List<String> { "minors" } }
            };
            var loaded = new ArticleEntity { ACL = article.ACL };
            Assert.Equal(new[] { "editors" }, loaded.ACLObject.Allow);
            Assert.Equal(new[] { "guests" }, loaded.ACLObject.Deny);
            Assert.Equal(new[] { "minors" }, loaded.ACLObject.Restrict);

            loaded.ACL = "";
            Assert.Null(loaded.ACLObject);
            // The lambda only assigns, so the exception comes from the ACL setter parsing the text
            // at once; ThrowsAny also accepts derived types such as JsonReaderException.
            Assert.ThrowsAny<JsonException>(() => loaded.ACL = "{\"Allow\":");
        }
    }
}
