/*
 * Defines the request objects that list and export queries receive for services, stock, stock
 * orders and their items, stock labels, types, units, sub-categories and tax groups. The paged
 * variants inherit ABP's PagedAndSortedResultRequestDto, so they also carry a sorting expression,
 * a skip count and a maximum result count. The ForExcel variants are plain classes with the same
 * kinds of filters but none of those paging fields. Every type here only holds values; none of
 * them contains filtering logic.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Clinical.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Filter is a free-text value that sits beside the per-column filters. Each Min and Max pair
    /// is nullable, so either bound can be left unset independently of the other.
    /// </summary>
    public class GetAllServicesInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string CodeFilter { get; set; }

        public string NameFilter { get; set; }

        public decimal? MaxOpeningCostFilter { get; set; }
        public decimal? MinOpeningCostFilter { get; set; }

        public string UnitFilter { get; set; }

        public double? MaxDefaultNumberOfUnitsFilter { get; set; }
        public double? MinDefaultNumberOfUnitsFilter { get; set; }

        public decimal? MaxExclusiveSellingPriceFilter { get; set; }
        public decimal? MinExclusiveSellingPriceFilter { get; set; }

        /// <summary>
        /// This is an int rather than a bool, so it can carry more than the two states a bool
        /// allows. PreventDiscountFilter below has the same shape.
        /// </summary>
        public int IsActiveFilter { get; set; }

        public int PreventDiscountFilter { get; set; }

        public string CategoryDescriptionFilter { get; set; }

        /// <summary>
        /// This is a nullable Guid, so unlike the text filters around it, it carries an identifier.
        /// Null means no value was supplied.
        /// </summary>
        public Guid? SalesTaxGroupDescriptionIdFilter { get; set; }

        public Guid? PurchaseTaxGroupDescriptionIdFilter { get; set; }

        public string OrganizationUnitDisplayNameFilter { get; set; }

        public string NoteBodyFilter { get; set; }
        /// <summary>
        /// Categories are given here as a list of identifiers, unlike the single text
        /// CategoryDescriptionFilter. A null list and an empty list are different values for the
        /// consumer to handle.
        /// </summary>
        public List<Guid> CategoryFilterList { get; set; }
    }
    /// <summary>
    /// Carries only paging, sorting and one free-text Filter.
    /// </summary>
    public class GetAllStockIdealQuantitiesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }


    }


    /// <summary>
    /// This is export input with no base class, so it has no paging or sorting fields. Its filters
    /// match those of GetAllStockLabelsInput below.
    /// </summary>
    public class GetAllStockLabelsForExcelInput
    {
        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }

    }

    public class GetAllStockLabelsInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }


    }


    /// <summary>
    /// Export counterpart of GetAllStockOrderItemsInput, with the same long quantity bounds and
    /// stock name filter but without paging.
    /// </summary>
    public class GetAllStockOrderItemsForExcelInput
    {
        public string Filter { get; set; }

        public long? MaxQuantityFilter { get; set; }
        public long? MinQuantityFilter { get; set; }

        public string StockNameFilter { get; set; }

    }

    public class GetAllStockOrderItemsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public long? MaxQuantityFilter { get; set; }
        public long? MinQuantityFilter { get; set; }

        public string StockNameFilter { get; set; }


    }


    public class GetAllStockOrdersForExcelInput
    {
        public string Filter { get; set; }

        public string StockOrderItemStockFkFilter { get; set; }

    }

    public class GetAllStockOrdersInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string StockOrderItemStockFkFilter { get; set; }

        /// <summary>
        /// Typed as a nullable Guid, so it holds an identifier rather than a name fragment.
        /// </summary>
        public Guid? SupplierNameFilter { get; set; }

        /// <summary>
        /// Date range bounds; each is nullable and can be set without the other.
        /// </summary>
        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }

        /// <summary>
        /// Nullable int, so an unset status is kept distinct from status zero.
        /// </summary>
        public int? OrderStatusFilter { get; set; }

        /// <summary>
        /// Nullable bool, so null, true and false are three distinct inputs.
        /// </summary>
        public bool? HideCompletedOrders { get; set; }

    }


    public class GetAllStockOrderSubCategoriesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string SubCategoryNameFilter { get; set; }


    }


    /// <summary>
    /// The widest export input, with one filter per stock column. Its selling-price bounds lack the
    /// Filter suffix that the other ranges use.
    /// </summary>
    public class GetAllStockForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string NappiCodeFilter { get; set; }

        public string MimsCategoryFilter { get; set; }

        public string CodeFilter { get; set; }

        /// <summary>
        /// Byte bounds, so each value lies between 0 and 255.
        /// </summary>
        public byte? MaxScheduleFilter { get; set; }
        public byte? MinScheduleFilter { get; set; }

        public decimal? MinExclusiveSellingPrice { get; set; }
        public decimal? MaxExclusiveSellingPrice { get; set; }

        public string WarningTextFilter { get; set; }

        /// <summary>
        /// Like the other int flag filters in this class, it is not nullable and defaults to 0 on a
        /// new instance.
        /// </summary>
        public int PrintLabelByDefaultFilter { get; set; }

        public byte? MaxPetHealthBenefitDiscountPercentageFilter { get; set; }
        public byte? MinPetHealthBenefitDiscountPercentageFilter { get; set; }

        public string DrugTypeFilter { get; set; }

        public int LowStockAlertFilter { get; set; }

        public decimal? MaxConcentrationFilter { get; set; }
        public decimal? MinConcentrationFilter { get; set; }

        public int CalculateDoseFilter { get; set; }

        public int? MaxProductWeightFilter { get; set; }
        public int? MinProductWeightFilter { get; set; }

        public int AddToClinicalFilter { get; set; }

        public int DewormerFilter { get; set; }

        public int ChronicMedicationFilter { get; set; }

        public byte? MaxPriorityFilter { get; set; }
        public byte? MinPriorityFilter { get; set; }

        public int FarmRemedyFilter { get; set; }

        public int? MaxPackagingSizeFilter { get; set; }
        public int? MinPackagingSizeFilter { get; set; }

        public int? MaxIdealQuantityFilter { get; set; }
        public int? MinIdealQuantityFilter { get; set; }

        public int? MaxMinimumOrderQuantityFilter { get; set; }
        public int? MinMinimumOrderQuantityFilter { get; set; }

        public int? MaxDefaultSellingQuantityFilter { get; set; }
        public int? MinDefaultSellingQuantityFilter { get; set; }

        public int AllowDiscountFilter { get; set; }

        public int isInventoryItemFilter { get; set; }

        public string StockUnitNameFilter { get; set; }

        public string StockLabelDescriptionFilter { get; set; }

        public string StockTypeNameFilter { get; set; }

        public string TaxGroupDescriptionFilter { get; set; }

        public string CategoryDescriptionFilter { get; set; }

        public string BatchDescriptionFilter { get; set; }

    }

    /// <summary>
    /// Paged stock listing input. Unlike the export input, it filters categories by a list of
    /// CategoryDto objects rather than by text.
    /// </summary>
    public class GetAllStockInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }



        public string NameFilter { get; set; }


        public List<CategoryDto> CategoryFilter { get; set; }

        public string LocationNameFilter { get; set; }


        public string ColumnFilterIdentifier { get; set; }


        /// <summary>
        /// An int rather than a bool, like the other flag filters in this file.
        /// </summary>
        public int IncludeZeroCurrentQuantityFilter { get; set; }

        public int IncludeZeroIdealQuantityFilter { get; set; }

        public string ManufacturerNameFilter { get; set; }

        public string SupplierNameFilter { get; set; }

        /// <summary>
        /// A plain bool, so it always has a value and is false on a new instance.
        /// </summary>
        public bool RequiresAvailableQuantities { get; set; }

    }

    public class GetAllStockTypesForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

    }

    public class GetAllStockTypesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }


    }


    public class GetAllStockUnitsForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

    }

    public class GetAllStockUnitsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }


    }

    public class GetAllSubCategoriesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string CurrencyNameFilter { get; set; }


    }

    /// <summary>
    /// Here IsCumulativeFilter is a non-nullable int that defaults to 0, while the paged input
    /// below uses int?.
    /// </summary>
    public class GetAllTaxGroupsForExcelInput
    {
        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }

        public string CountryCodeFilter { get; set; }

        public decimal? MaxPercentageFilter { get; set; }
        public decimal? MinPercentageFilter { get; set; }

        public int IsCumulativeFilter { get; set; }
    }

    /// <summary>
    /// Carries both CountryCodeFilter text and a nullable CountryIdFilter, so a country can be
    /// given either way.
    /// </summary>
    public class GetAllTaxGroupsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }

        public decimal? MaxPercentageFilter { get; set; }
        public decimal? MinPercentageFilter { get; set; }

        public int? IsCumulativeFilter { get; set; }

        public string CountryCodeFilter { get; set; }

        public int? CountryIdFilter { get; set; }

    }
}
