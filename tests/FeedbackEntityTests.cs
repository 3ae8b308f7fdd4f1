/*
 * Checks how FeedbackEntity converts between typed members and stored values. Status is stored as
 * an int, and metadata as JSON, with a fallback for plain text. Process steps are stored as JSON
 * that a caller must assign back after changing the list.
 */
using GALREVAN.ContentService.Entities;
using GALREVAN.Framework.Entities.Enums;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using System;
using System.Collections.Generic;
using Xunit;

namespace GALREVAN.ContentService.Entities.Tests
{
    /// <summary>
    /// Feedback columns as a caller stores them and loads them into a fresh entity.
    /// </summary>
    public class FeedbackEntityTests
    {
        [Fact]
        public void StatusIsStoredAsItsNumberEvenWhenUnlisted()
        {
            // StatusEnum names no values, so 5 is unlisted, yet it is stored as 5 and cast back
            // unchanged.
            var feedback = new FeedbackEntity { StatusObj = (StatusEnum)5 };
            Assert.Equal(5, feedback.Status);
            Assert.Equal(5, (Int32)new FeedbackEntity { Status = feedback.Status }.StatusObj);
        }

        [Fact]
        public void MetadataIsStoredAsJsonAndPlainTextIsReadAsOneValue()
        {
            var feedback = new FeedbackEntity { MetadataContentObjs = new List<MetadataValue> { new MetadataValue("phone", "0123", MetafieldTypeEnum.LongText) } };
            var value = Assert.Single(new FeedbackEntity { MetadataContent = feedback.MetadataContent }.MetadataContentObjs);
            Assert.Equal(new[] { "phone", "0123" }, new[] { value.Name, value.Value });

            // Text that is not JSON does not throw here; it becomes a single value named none, of
            // type LongText, holding the whole text.
            var plain = Assert.Single(new FeedbackEntity { MetadataContent = "call me back" }.MetadataContentObjs);
            Assert.Equal(new[] { "none", "call me back" }, new[] { plain.Name, plain.Value });
            Assert.Equal(MetafieldTypeEnum.LongText, plain.Type);

            Assert.Null(new FeedbackEntity { MetadataContent = " " }.MetadataContentObjs);
        }

        [Fact]
        public void ProcessStepsAreKeptOnlyWhenTheListIsAssignedBack()
        {
            var feedback = new FeedbackEntity { FeedbackProcesses = new List<FeedbackProcess> { new FeedbackProcess { Username = "anna" } } };
            // Adding to the list read here does not change the entity, which still holds one step
            // until the list is assigned back.
            var steps = feedback.FeedbackProcesses;
            steps.Add(new FeedbackProcess { Username = "binh", Content = "Answered" });
            Assert.Single(feedback.FeedbackProcesses);

            feedback.FeedbackProcesses = steps;
            var loaded = new FeedbackEntity { FeedbackProcessesJson = feedback.FeedbackProcessesJson };
            Assert.Equal(new[] { "anna", "binh" }, loaded.FeedbackProcesses.ConvertAll(x => x.Username));
            Assert.Equal("Answered", loaded.FeedbackProcesses[1].Content);

            loaded.FeedbackProcesses = null;
            // Unlike an article's labels, a null list is stored as the JSON text null, which still
            // reads back as a null list.
            Assert.Equal("null", loaded.FeedbackProcessesJson);
            Assert.Null(loaded.FeedbackProcesses);
        }
    }
}
