using GALREVAN.ContentService.Entities;
using GALREVAN.ContentService.Entities.Enums;
using GALREVAN.Framework.Entities;
using System;
using System.Collections.Generic;

namespace GALREVAN.ContentService.Entities.Example
{
    /// <summary>
    /// A caller's part: build an article, print the column texts it would store, then read an older row's labels.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var article = new ArticleEntity
            {
                Id = Guid.NewGuid(),
                Title = "Opening of the new museum wing",
                Status = ArticleStatus.Ready,
                ContentTypeObj = ArticleContentType.Photo,
                LabelsObjs = new List<LabelsObj> { new LabelsObj("1", "museum", "Museum"), new LabelsObj("2", "culture", "Culture") }
            };
            Console.WriteLine("DisplayStatus: " + article.DisplayStatus);
            Console.WriteLine("ContentType: " + article.ContentType);
            Console.WriteLine("LabelsJson: " + article.LabelsJson);

            // An older row keeps its labels as a JSON list of plain strings.
            var older = new ArticleEntity { LabelsJson = "[\"history\",\"architecture\"]" };
            foreach (var label in older.LabelsObjs)
                Console.WriteLine("Label read: id=" + label.Id + ", code=" + label.Code + ", title=" + label.Title);
        }
    }
}
