/*
 * Checks that PlaceInfo's short infos, contents and supported languages survive a round trip
 * through their JSON text properties. It also checks that each of those text setters rejects
 * malformed JSON when assigned.
 */
using GALREVAN.ContentService.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xunit;

namespace GALREVAN.ContentService.Entities.Tests
{
    /// <summary>
    /// Place columns as a caller stores them and loads them into a fresh entity.
    /// </summary>
    public class PlaceInfoTests
    {
        [Fact]
        public void InfosContentsAndLanguagesAreStoredAsJsonAndReadBack()
        {
            Guid shortId = Guid.NewGuid(), contentId = Guid.NewGuid();
            var place = new PlaceInfo
            {
                ShortInfos = new List<ViewContent> { new ViewContent(shortId) { LanguageCode = "en", Content = "Old quarter" } },
                Contents = new List<ViewContent> { new ViewContent(contentId) { LanguageCode = "vi", Content = "Phố cổ" } },
                SupportedLanguagesObject = new List<String> { "en", "vi" }
            };

            var loaded = new PlaceInfo { ShortInfosJson = place.ShortInfosJson, ContentsJson = place.ContentsJson, SupportedLanguages = place.SupportedLanguages };
            var shortInfo = Assert.Single(loaded.ShortInfos);
            // Ids are compared as strings so that the Guid, language code and content fit in one
            // array assertion.
            Assert.Equal(new[] { shortId.ToString(), "en", "Old quarter" }, new[] { shortInfo.Id.ToString(), shortInfo.LanguageCode, shortInfo.Content });
            var content = Assert.Single(loaded.Contents);
            Assert.Equal(new[] { contentId.ToString(), "vi", "Phố cổ" }, new[] { content.Id.ToString(), content.LanguageCode, content.Content });
            Assert.Equal(new[] { "en", "vi" }, loaded.SupportedLanguagesObject);

            // Each setter parses its text as soon as it is assigned, so truncated JSON throws here
            // rather than reading back as null, as an article's labels do.
            Assert.ThrowsAny<JsonException>(() => loaded.ShortInfosJson = "[{");
            Assert.ThrowsAny<JsonException>(() => loaded.ContentsJson = "{");
            Assert.ThrowsAny<JsonException>(() => loaded.SupportedLanguages = "[\"en\"");
        }
    }
}
