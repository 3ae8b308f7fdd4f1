/*
 * Holds a 3D point as decimals, used by PlaceInfo, ViewObject, ViewInfo and ViewLink.
 */
using System;

namespace GALREVAN.ContentService.Entities
{
    public class Position
    {
        public Guid Id { get; set; }

        public decimal PositionX { get; set; }
        public decimal PositionY { get; set; }
        public decimal PositionZ { get; set; }
    }
}
