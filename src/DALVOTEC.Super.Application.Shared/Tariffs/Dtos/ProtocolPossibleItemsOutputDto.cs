/*
 * Lists one candidate protocol item with a Guid id, name, description, default quantity, optional
 * price and cost, and a ProtocolBasicCategories value.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolPossibleItemsOutputDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public decimal DefaultQuantity { get; set; }

        public string Description { get; set; }

        public decimal? InclusiveSellingPrice { get; set; }

        public decimal? Cost { get; set; }

        public ProtocolBasicCategories BasicCategory { get; set; }
    }
}
