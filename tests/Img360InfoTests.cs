/*
 * Checks Img360Info's stored columns. The type is kept as a byte, even when no enum member
 * matches, and the view tree and supported languages are kept as JSON text. The round trip builds
 * one view with a nested info, a translated title, an audio file and a link, copies only the text
 * columns into a fresh entity, and checks that every id and value survives.
 */
using GALREVAN.ContentService.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xunit;

namespace GALREVAN.ContentService.Entities.Tests
{
    /// <summary>
    /// 360 image and 3D object columns as a caller stores them and loads them into a fresh entity.
    /// </summary>
    public class Img360InfoTests
    {
        [Fact]
        public void TypeIsStoredAsItsByteEvenWhenUnlisted()
        {
            Assert.Equal((Byte)32, new Img360Info { TypeObject = InfoTypeEnum.Object3D }.Type);
            Assert.Equal((Byte)7, new Img360Info { Type = 7 }.Type);
        }

        [Fact]
        public void SceneTreeAndLanguagesAreStoredAsJsonAndReadBack()
        {
            Guid viewId = Guid.NewGuid(), infoId = Guid.NewGuid(), linkId = Guid.NewGuid(), titleId = Guid.NewGuid(), audioId = Guid.NewGuid();
            // Each view part takes its Guid in the constructor, and a new ViewObject or ViewInfo
            // already holds non-null Titles, Audios, ViewInfos and ViewLinks lists, so the test
            // adds to them directly.
            var view = new ViewObject(viewId) { Title = "Kitchen", Position = new Position { PositionX = 1.5m, PositionY = -2m, PositionZ = 3m } };
            var info = new ViewInfo(infoId) { Position = new Position { PositionZ = 9m } };
            info.Titles.Add(new ViewContent(titleId) { LanguageCode = "vi", Content = "Bếp" });
            info.Audios.Add(new ViewMedia(audioId) { FileUrl = "kitchen.mp3" });
            view.ViewInfos.Add(info);
            view.ViewLinks.Add(new ViewLink(linkId) { Title = "Hall" });
            var image = new Img360Info { ViewsObject = new List<ViewObject> { view }, SupportedLanguagesObject = new List<String> { "vi", "en" } };

            // Only the text columns are copied, so everything read below must come from the JSON.
            var loaded = new Img360Info { Views = image.Views, SupportedLanguages = image.SupportedLanguages };
            var loadedView = Assert.Single(loaded.ViewsObject);
            Assert.Equal(viewId, loadedView.Id);
            // Decimal coordinates, including a negative one, must come back with the same values.
            Assert.Equal(new[] { 1.5m, -2m, 3m }, new[] { loadedView.Position.PositionX, loadedView.Position.PositionY, loadedView.Position.PositionZ });
            var loadedInfo = Assert.Single(loadedView.ViewInfos);
            Assert.Equal(infoId, loadedInfo.Id);
            Assert.Equal(9m, loadedInfo.Position.PositionZ);
            var title = Assert.Single(loadedInfo.Titles);
            Assert.Equal(titleId, title.Id);
            Assert.Equal("Bếp", title.Content);
            var audio = Assert.Single(loadedInfo.Audios);
            Assert.Equal(audioId, audio.Id);
            Assert.Equal("kitchen.mp3", audio.FileUrl);
            Assert.Equal(linkId, Assert.Single(loadedView.ViewLinks).Id);
            Assert.Equal(new[] { "vi", "en" }, loaded.SupportedLanguagesObject);

            // Empty text reads as null for both columns, but malformed Views text throws as soon
            // as it is assigned.
            loaded.Views = "";
            loaded.SupportedLanguages = "";
            Assert.Null(loaded.ViewsObject);
            Assert.Null(loaded.SupportedLanguagesObject);
            Assert.ThrowsAny<JsonException>(() => loaded.Views = "[{\"Id\":");
        }
    }
}
