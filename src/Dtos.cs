/*
 * Declares the request and response shapes the clients send and receive. Response bodies wrap
 * their payload in Data through DtoResponse<T>, and paged lists add page number, size and total
 * count beside a List<T>. For each entity, the Lite and Tiny types derive from the full Dto and
 * add no fields, so each list endpoint has its own named element type with the same shape. Search
 * results, feature lists, cruise prices and itinerary items carry their own counts or none,
 * instead of using the paged wrapper.
 */
namespace ProductApi.Client
{
    using System = global::System;
    using System.Collections.Generic;

    // The wire shapes of ../shared/API.md. An entity's fields are written once, on its
    // …ForUpdateDto; …ForCreationDto and …Dto derive from it, and …Dto adds the id.

    /// <summary>{"data": X}</summary>
    public class DtoResponse<T> { public T Data { get; set; } }

    /// <summary>{"data": [X], "pageNumber", "pageSize", "totalCount"}</summary>
    public class DtoPagedList<T> : DtoResponse<List<T>>
    {
        /// <summary>
        /// The three counters sit beside Data, which the base class makes a List&lt;T&gt;. Nothing
        /// here checks them against Data.Count.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
    }

    /// <summary>
    /// Holds only a status code and headers, both set once in the constructor and read-only
    /// afterwards. It has no body.
    /// </summary>
    public class ProductApiResponse
    {
        public ProductApiResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers)
        {
            StatusCode = statusCode;
            Headers = headers;
        }

        public int StatusCode { get; }
        /// <summary>
        /// Each header name maps to a sequence, because one header can carry several values.
        /// </summary>
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; }
    }

    /// <summary>A JSON Patch (RFC 6902) operation.</summary>
    public class Operation
    {
        /// <summary>
        /// Value is object, so any JSON value can be carried. From is the source path used by the
        /// JSON Patch move and copy operations.
        /// </summary>
        public object Value { get; set; }
        /// <summary>
        /// OperationType and the string Op are separate properties, and nothing here derives one
        /// from the other, so a caller sets each.
        /// </summary>
        public OperationType OperationType { get; set; }
        public string Path { get; set; }
        public string Op { get; set; }
        public string From { get; set; }
    }

    /// <summary>
    /// The explicit numbers 0 to 2 fix the integer values. A serializer that honours EnumMember
    /// writes each member's string instead of its number.
    /// </summary>
    public enum PriceProductType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Package")]
        Package = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"Tour")]
        Tour = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"Upgrade")]
        Upgrade = 2,
    }

    /// <summary>
    /// Carries the single id returned by the add and update calls in these clients other than
    /// cruise variants, and by cruise patch.
    /// </summary>
    public class EntityIdDto { public long Id { get; set; } }
    public class EntityIdDtoResponse : DtoResponse<EntityIdDto> { }
    /// <summary>
    /// Cruise variant add, update and delete answer with a list of ids rather than one.
    /// </summary>
    public class BatchCruiseVariantManipulationResultDto { public List<long> Ids { get; set; } }
    public class BatchCruiseVariantManipulationResultDtoResponse : DtoResponse<BatchCruiseVariantManipulationResultDto> { }

    /// <summary>
    /// Fields shared by board basis create, update and read. HotelId links the item to a hotel, as
    /// the example does with the id returned when it added a hotel.
    /// </summary>
    public class BoardBasisItemForUpdateDto
    {
        public long HotelId { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
    public class BoardBasisItemForCreationDto : BoardBasisItemForUpdateDto { }
    public class BoardBasisItemDto : BoardBasisItemForUpdateDto { public long Id { get; set; } }
    public class BoardBasisItemDtoResponse : DtoResponse<BoardBasisItemDto> { }
    /// <summary>
    /// Its Data is a List&lt;BoardBasisItemDto&gt;, the result of the filtered board basis list.
    /// </summary>
    public class BoardBasisItemDtoPagedList : DtoPagedList<BoardBasisItemDto> { }

    public class CruiseLineForUpdateDto
    {
        public long BrandId { get; set; }
        public string Name { get; set; }
        public string UrlSlug { get; set; }
        public bool IsActive { get; set; }
    }
    public class CruiseLineForCreationDto : CruiseLineForUpdateDto { }
    public class CruiseLineDto : CruiseLineForUpdateDto { public long Id { get; set; } }
    /// <summary>
    /// Tiny adds nothing to CruiseLineDto and only gives the list result its own element type.
    /// </summary>
    public class CruiseLineTinyDto : CruiseLineDto { }
    public class CruiseLineDtoResponse : DtoResponse<CruiseLineDto> { }
    public class CruiseLineTinyDtoPagedList : DtoPagedList<CruiseLineTinyDto> { }

    public class CruiseShipForUpdateDto
    {
        public long BrandId { get; set; }
        public long LineId { get; set; }
        public string Name { get; set; }
        public string UrlSlug { get; set; }
        public bool IsActive { get; set; }
    }
    public class CruiseShipForCreationDto : CruiseShipForUpdateDto { }
    public class CruiseShipDto : CruiseShipForUpdateDto { public long Id { get; set; } }
    public class CruiseShipLiteDto : CruiseShipDto { }
    public class CruiseShipDtoResponse : DtoResponse<CruiseShipDto> { }
    public class CruiseShipLiteDtoPagedList : DtoPagedList<CruiseShipLiteDto> { }

    public class CruiseForUpdateDto
    {
        public long BrandId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A cruise holds plain long ids for its line, ship, destination and ports. Nothing here
        /// loads the referenced objects.
        /// </summary>
        public long LineId { get; set; }
        public long ShipId { get; set; }
        public long DestinationId { get; set; }
        public long StartPortId { get; set; }
        public long EndPortId { get; set; }
        public bool IsActive { get; set; }
    }
    public class CruiseForCreationDto : CruiseForUpdateDto { }
    public class CruiseDto : CruiseForUpdateDto { public long Id { get; set; } }
    public class CruiseLiteDto : CruiseDto { }
    public class CruiseDtoResponse : DtoResponse<CruiseDto> { }
    public class CruiseLiteDtoPagedList : DtoPagedList<CruiseLiteDto> { }

    public class CruiseVariantForUpdateDto
    {
        public long CruiseId { get; set; }
        public System.DateTime DepartureDate { get; set; }
        public CruiseType CruiseType { get; set; }
        public bool IsActive { get; set; }
    }
    /// <summary>
    /// Add and update take these single-variant shapes but answer with the batch id list.
    /// </summary>
    public class CruiseVariantForCreationDto : CruiseVariantForUpdateDto { }
    public class CruiseVariantDto : CruiseVariantForUpdateDto { public long Id { get; set; } }
    public class CruiseVariantLiteDto : CruiseVariantDto { }
    public class CruiseVariantDtoResponse : DtoResponse<CruiseVariantDto> { }
    public class CruiseVariantLiteDtoPagedList : DtoPagedList<CruiseVariantLiteDto> { }

    public class HotelForUpdateDto
    {
        public long BrandId { get; set; }
        public long DestinationId { get; set; }
        public string Name { get; set; }
        public string UrlSlug { get; set; }
        public bool IsActive { get; set; }
    }
    public class HotelForCreationDto : HotelForUpdateDto { }
    public class HotelDto : HotelForUpdateDto { public long Id { get; set; } }
    /// <summary>
    /// HotelLiteDto adds nothing to HotelDto, and HotelLiteDtoPagedList pages it.
    /// </summary>
    public class HotelLiteDto : HotelDto { }
    public class HotelDtoResponse : DtoResponse<HotelDto> { }
    public class HotelLiteDtoPagedList : DtoPagedList<HotelLiteDto> { }

    public class CruisePriceForUpdateDto
    {
        public long CruiseId { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        /// <summary>
        /// SellPrice is a decimal, so prices keep exact decimal digits rather than binary floating
        /// point.
        /// </summary>
        public decimal SellPrice { get; set; }
    }
    public class CruisePriceForCreationDto : CruisePriceForUpdateDto { }
    public class CruisePriceDto : CruisePriceForUpdateDto { public long Id { get; set; } }
    public class CruisePriceDtoResponse : DtoResponse<CruisePriceDto> { }
    /// <summary>
    /// Unlike the paged lists, cruise prices come back as a bare list in Data with no page
    /// counters.
    /// </summary>
    public class CruisePriceDtoIEnumerableResponse : DtoResponse<List<CruisePriceDto>> { }

    public class CruiseOfferDetailsDto
    {
        public string OfferId { get; set; }
        public long CruiseId { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public decimal SellPrice { get; set; }
    }
    public class CruiseOfferDetailsDtoResponse : DtoResponse<CruiseOfferDetailsDto> { }
    /// <summary>
    /// The search result keeps its own TotalCount beside Offers inside Data instead of using
    /// DtoPagedList.
    /// </summary>
    public class SearchCruisePricesResultDto
    {
        public List<CruiseOfferDetailsDto> Offers { get; set; }
        public int TotalCount { get; set; }
    }
    public class SearchCruisePricesResultDtoResponse : DtoResponse<SearchCruisePricesResultDto> { }

    /// <summary>
    /// A package references a hotel, tour and upgrade by id, as well as a destination and a holiday
    /// type. Rank is a plain int, and IsIndexable is a flag separate from IsActive.
    /// </summary>
    public class PackageForUpdateDto
    {
        public long BrandId { get; set; }
        public string Name { get; set; }
        public string UrlSlug { get; set; }
        public long DestinationId { get; set; }
        public long HolidayTypeId { get; set; }
        public long HotelId { get; set; }
        public long TourId { get; set; }
        public long UpgradeId { get; set; }
        public bool IsActive { get; set; }
        public bool IsIndexable { get; set; }
        public int Rank { get; set; }
    }
    /// <summary>The caller picks the id: above 0, and not already taken.</summary>
    public class PackageForCreationDto : PackageForUpdateDto { public long Id { get; set; } }
    /// <summary>
    /// PackageDto declares its own Id because it derives from the update shape, not from
    /// PackageForCreationDto, which declares a separate Id.
    /// </summary>
    public class PackageDto : PackageForUpdateDto { public long Id { get; set; } }
    public class PackageLiteDto : PackageDto { }
    public class PackageDtoResponse : DtoResponse<PackageDto> { }
    public class PackageLiteDtoPagedList : DtoPagedList<PackageLiteDto> { }

    public class PackageOfferDetailsDto
    {
        public string OfferId { get; set; }
        public long PackageId { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public decimal SellPrice { get; set; }
    }
    public class PackageOfferDetailsDtoResponse : DtoResponse<PackageOfferDetailsDto> { }
    /// <summary>
    /// Package search mirrors cruise search: offers plus TotalCount, with PackageId in place of
    /// CruiseId.
    /// </summary>
    public class SearchPackagePricesResultDto
    {
        public List<PackageOfferDetailsDto> Offers { get; set; }
        public int TotalCount { get; set; }
    }
    public class SearchPackagePricesResultDtoResponse : DtoResponse<SearchPackagePricesResultDto> { }

    public class ProductFeatureForUpdateDto
    {
        public long BrandId { get; set; }
        public string Name { get; set; }
        public string Group { get; set; }
        public string Category { get; set; }
        public string UrlSlug { get; set; }
        public bool IsActive { get; set; }
    }
    public class ProductFeatureForCreationDto : ProductFeatureForUpdateDto { }
    public class ProductFeatureDto : ProductFeatureForUpdateDto { public long Id { get; set; } }
    public class ProductFeatureDtoResponse : DtoResponse<ProductFeatureDto> { }
    /// <summary>
    /// Features are listed as Items with a TotalCount, a shape of its own rather than a paged list.
    /// </summary>
    public class ProductFeatureListResultDto
    {
        public List<ProductFeatureDto> Items { get; set; }
        public int TotalCount { get; set; }
    }
    public class ProductFeatureListResultDtoResponse : DtoResponse<ProductFeatureListResultDto> { }

    public class ProductItineraryForUpdateDto { public string Name { get; set; } }
    public class ProductItineraryForCreationDto : ProductItineraryForUpdateDto { }
    public class ProductItineraryDto : ProductItineraryForUpdateDto { public long Id { get; set; } }
    public class ProductItineraryDtoResponse : DtoResponse<ProductItineraryDto> { }
    public class ProductItineraryDtoPagedList : DtoPagedList<ProductItineraryDto> { }

    public class ProductItineraryItemForUpdateDto
    {
        public int Day { get; set; }
        public string Title { get; set; }
    }
    public class ProductItineraryItemForCreationDto : ProductItineraryItemForUpdateDto { }
    /// <summary>
    /// Read-side items add ItineraryId beyond the update shape, so a body sent for create or update
    /// has no ItineraryId property.
    /// </summary>
    public class ProductItineraryItemDto : ProductItineraryItemForUpdateDto
    {
        public long Id { get; set; }
        public long ItineraryId { get; set; }
    }
    public class ProductItineraryItemDtoResponse : DtoResponse<ProductItineraryItemDto> { }
    /// <summary>
    /// Itinerary items also come back as a bare list in Data, without page counters.
    /// </summary>
    public class ProductItineraryItemDtoListResponse : DtoResponse<List<ProductItineraryItemDto>> { }

    public class ProductPriceForUpdateDto
    {
        /// <summary>
        /// Type takes the PriceProductType values Package, Tour or Upgrade, and a serializer that
        /// honours EnumMember writes them as those strings.
        /// </summary>
        public PriceProductType Type { get; set; }
        public long ProductId { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public decimal SellPrice { get; set; }
    }
    public class ProductPriceForCreationDto : ProductPriceForUpdateDto { }
    public class ProductPriceDto : ProductPriceForUpdateDto { public long Id { get; set; } }
    public class ProductPriceDtoResponse : DtoResponse<ProductPriceDto> { }
    public class ProductPriceDtoPagedList : DtoPagedList<ProductPriceDto> { }

    public class TourForUpdateDto
    {
        public long BrandId { get; set; }
        public string Name { get; set; }
        public string UrlSlug { get; set; }
        public bool IsActive { get; set; }
    }
    public class TourForCreationDto : TourForUpdateDto { }
    public class TourDto : TourForUpdateDto { public long Id { get; set; } }
    public class TourDtoResponse : DtoResponse<TourDto> { }
    public class TourDtoPagedList : DtoPagedList<TourDto> { }

    public class UpgradeForUpdateDto
    {
        public long BrandId { get; set; }
        public string Name { get; set; }
        public string UrlSlug { get; set; }
        /// <summary>
        /// ProductType is an UpgradeProductType, a type separate from PriceProductType.
        /// </summary>
        public UpgradeProductType ProductType { get; set; }
        public bool IsActive { get; set; }
    }
    public class UpgradeForCreationDto : UpgradeForUpdateDto { }
    public class UpgradeDto : UpgradeForUpdateDto { public long Id { get; set; } }
    public class UpgradeDtoResponse : DtoResponse<UpgradeDto> { }
    public class UpgradeDtoPagedList : DtoPagedList<UpgradeDto> { }

    /// <summary>
    /// Has no create or update pair. Each entry records an entity type as a plain string together
    /// with a brand and a slug, and only a paged list of them is declared.
    /// </summary>
    public class HistoricalUrlSlugDto
    {
        public long Id { get; set; }
        public string EntityType { get; set; }
        public long BrandId { get; set; }
        public string UrlSlug { get; set; }
    }
    public class HistoricalUrlSlugDtoPagedList : DtoPagedList<HistoricalUrlSlugDto> { }
}
