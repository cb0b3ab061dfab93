namespace ProductApi.Client
{
    using System = global::System;

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBoardBasisClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_BoardBasis_GetBoardBasisItem
        /// </summary>
        /// <param name="id">The entity id</param>
        /// <returns>Success</returns>
        /// <exception cref="BoardBasisGetBoardBasisItemFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<BoardBasisItemDtoResponse> GetBoardBasisItemAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_BoardBasis_UpdateBoardBasisItem
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="BoardBasisUpdateBoardBasisItemFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateBoardBasisItemAsync(long id, BoardBasisItemForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_BoardBasis_DeleteBoardBasisItem
        /// </summary>
        /// <param name="id">Sub-resource id</param>
        /// <returns>OK</returns>
        /// <exception cref="BoardBasisDeleteBoardBasisItemFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteBoardBasisItemAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_BoardBasis_AddBoardBasisItem
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="BoardBasisAddBoardBasisItemFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> AddBoardBasisItemAsync(BoardBasisItemForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_BoardBasis_GetBoardBasisItems
        /// </summary>
        /// <param name="id">Meal Plan id. Will filter if occurrences found for id.</param>
        /// <param name="hotelId">Hotel ids. Will filter if occurrences found for id.</param>
        /// <param name="isActive">Will filter for only active items if set true. No value or &quot;false&quot; means that filtering based on isActive is not made</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <returns>Success</returns>
        /// <exception cref="BoardBasisGetBoardBasisItemsFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<BoardBasisItemDtoPagedList> GetBoardBasisItemsAsync(System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> hotelId = default, bool? isActive = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICruiseLinesClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_CruiseLines_AddCruiseLine
        /// </summary>
        /// <returns>Created</returns>
        /// <exception cref="CruiseLinesAddCruiseLineFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruiseLineAsync(CruiseLineForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseLines_GetCruiseLines
        /// </summary>
        /// <param name="query">Search Expression</param>
        /// <param name="id">Entity Ids. Will filter if occurrences found for id.</param>
        /// <param name="shipId">Ship Ids. Will filter if occurrences found.</param>
        /// <param name="brandId">Brand ids. Will filter for all active items if not set.</param>
        /// <param name="name">Cruiseline name (accepts, does not require wildcard(s))</param>
        /// <param name="urlSlug">UrlSlug</param>
        /// <param name="isActive">Will filter for only active items if set true. No value or &quot;false&quot; means that filtering based on isActive is not made</param>
        /// <param name="sort">Sort Orders (Default: IdDesc)</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseLinesGetCruiseLinesFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseLineTinyDtoPagedList> GetCruiseLinesAsync(string query = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> shipId = default, long? brandId = default, string name = default, string urlSlug = default, bool? isActive = default, CruiseLineSortOrder? sort = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseLines_GetCruiseLine
        /// </summary>
        /// <param name="id">The entity id</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseLinesGetCruiseLineFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseLineDtoResponse> GetCruiseLineAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseLines_UpdateCruiseLine
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="CruiseLinesUpdateCruiseLineFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruiseLineAsync(long id, CruiseLineForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseLines_PatchCruiseLine
        /// </summary>
        /// <returns>No Content</returns>
        /// <exception cref="CruiseLinesPatchCruiseLineFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchCruiseLineAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseLines_DeleteCruiseLine
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <returns>OK</returns>
        /// <exception cref="CruiseLinesDeleteCruiseLineFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCruiseLineAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseLines_GetCruiseLineByUrlSlug
        /// </summary>
        /// <param name="brandId">Required, cruise line entity unique together with urlSlug</param>
        /// <param name="urlSlug">Required, cruise line entity unique together with brandId</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseLinesGetCruiseLineByUrlSlugFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseLineDtoResponse> GetCruiseLineByUrlSlugAsync(long brandId, string urlSlug, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICruiseOffersClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_CruiseOffers_SearchCruiseOffers
        /// </summary>
        /// <param name="includeMetadata">Include meta data for items</param>
        /// <param name="adultCount">Not null or 0 if childCount and infantCount are null or 0, else can&#39;t be null or 0</param>
        /// <param name="childCount">Not null or 0 if adultCount and infantCount are null or 0, else can&#39;t be null or 0</param>
        /// <param name="infantCount">Not null or 0 if adultCount and childCount are null or 0, else can&#39;t be null or 0</param>
        /// <param name="dateFrom">Departure date from. Recommended filter to optimize search result. May be empty if at least one departure date provided.</param>
        /// <param name="dateTo">Departure date to. May be equal to dateFrom, is ignored if dateFrom is empty. May be empty if at least one departure date provided.</param>
        /// <param name="date">Departure date. May be empty if date range provided.</param>
        /// <param name="month">Departure Month name. May be empty if date range or departure date provided</param>
        /// <param name="nightsFrom">Filter for Cruise duration from (in days)</param>
        /// <param name="nightsTo">Filter for Cruise duration to (in days), is ignored if Duration from is empty</param>
        /// <param name="variantId">At least one filter parameter should be provided</param>
        /// <param name="destinationId">At least one filter parameter should be provided</param>
        /// <param name="cruiseId">At least one filter parameter should be provided</param>
        /// <param name="lineId">At least one filter parameter should be provided</param>
        /// <param name="shipId">At least one filter parameter should be provided</param>
        /// <param name="startPortId">At least one filter parameter should be provided</param>
        /// <param name="endPortId">At least one filter parameter should be provided</param>
        /// <param name="cabinType">At least one filter parameter should be provided</param>
        /// <param name="cruiseType">At least one filter parameter should be provided</param>
        /// <param name="onlyActive">If true, then show only not expired offers. Expired offers are ignored.</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="sort">Prices list sort order</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseOffersSearchCruiseOffersFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<SearchCruisePricesResultDtoResponse> SearchCruiseOffersAsync(bool? includeMetadata = default, int? adultCount = default, int? childCount = default, int? infantCount = default, System.DateTime? dateFrom = default, System.DateTime? dateTo = default, System.Collections.Generic.IEnumerable<System.DateTime> date = default, System.Collections.Generic.IEnumerable<string> month = default, int? nightsFrom = default, int? nightsTo = default, System.Collections.Generic.IEnumerable<long> variantId = default, System.Collections.Generic.IEnumerable<long> destinationId = default, System.Collections.Generic.IEnumerable<long> cruiseId = default, System.Collections.Generic.IEnumerable<long> lineId = default, System.Collections.Generic.IEnumerable<long> shipId = default, System.Collections.Generic.IEnumerable<long> startPortId = default, System.Collections.Generic.IEnumerable<long> endPortId = default, System.Collections.Generic.IEnumerable<string> cabinType = default, System.Collections.Generic.IEnumerable<CruiseType> cruiseType = default, bool? onlyActive = default, int? pageNumber = default, int? pageSize = default, System.Collections.Generic.IEnumerable<ProductPriceSortOrder> sort = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseOffers_GetCruiseOfferByToken
        /// </summary>
        /// <param name="offerId">Cruise offer id token received via Cruise Offers Search Operation</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseOffersGetCruiseOfferByTokenFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseOfferDetailsDtoResponse> GetCruiseOfferByTokenAsync(string offerId, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICruiseShipsClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_CruiseShips_AddCruiseShip
        /// </summary>
        /// <returns>Created</returns>
        /// <exception cref="CruiseShipsAddCruiseShipFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruiseShipAsync(CruiseShipForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseShips_GetCruiseShips
        /// </summary>
        /// <param name="query">Search Expression</param>
        /// <param name="id">Entity Ids. Will filter if occurrences found for id.</param>
        /// <param name="lineId">Cruise Line ids. Will filter if occurrences found packages for lineId.</param>
        /// <param name="brandId">Brand ids. Will filter for all active items if not set.</param>
        /// <param name="name">Name (accepts, does not require wildcard(s))</param>
        /// <param name="urlSlug">UrlSlug</param>
        /// <param name="isActive">Will filter for only active items if set true. No value or &quot;false&quot; means that filtering based on isActive is not made</param>
        /// <param name="sort">Sort Orders (Default: IdDesc)</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseShipsGetCruiseShipsFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseShipLiteDtoPagedList> GetCruiseShipsAsync(string query = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> lineId = default, long? brandId = default, string name = default, string urlSlug = default, bool? isActive = default, CruiseShipSortOrder? sort = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseShips_GetCruiseShip
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseShipsGetCruiseShipFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseShipDtoResponse> GetCruiseShipAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseShips_UpdateCruiseShip
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="CruiseShipsUpdateCruiseShipFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruiseShipAsync(long id, CruiseShipForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseShips_PatchCruiseShip
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="CruiseShipsPatchCruiseShipFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchCruiseShipAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseShips_DeleteCruiseShip
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <returns>OK</returns>
        /// <exception cref="CruiseShipsDeleteCruiseShipFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCruiseShipAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseShips_GetCruiseShipByUrlSlug
        /// </summary>
        /// <param name="brandId">BrandId is required, will return one result and is unique with UrlSlug</param>
        /// <param name="urlSlug">UrlSlug is required, will return one result and is unique with BrandId</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseShipsGetCruiseShipByUrlSlugFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseShipDtoResponse> GetCruiseShipByUrlSlugAsync(long brandId, string urlSlug, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICruiseVariantsClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_CruiseVariants_AddCruiseVariant
        /// </summary>
        /// <returns>Created</returns>
        /// <exception cref="CruiseVariantsAddCruiseVariantFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<BatchCruiseVariantManipulationResultDtoResponse> AddCruiseVariantAsync(CruiseVariantForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseVariants_GetCruiseVariants
        /// </summary>
        /// <param name="id">Entity Ids. Will filter if occurrences found for id.</param>
        /// <param name="cruiseId">Filter outputs to only include cruise variants under specific cruise id.</param>
        /// <param name="departureDateFrom">Departure date from value (YYYY-MM-DD). Future departure dates considered when optional filter-by-status true. (required, if departureDateTo)</param>
        /// <param name="departureDateTo">Departure date to value (YYYY-MM-DD). Can be same as departureDateFrom or even 0 days. (required if departureDateFrom)</param>
        /// <param name="cruiseType">Cruise type (Cruise Only, Fly Cruise, Cruise and Stay)</param>
        /// <param name="isActive">Implicit status filter when either departureDateFrom or departureDateTo is provided.</param>
        /// <param name="sort">Sort Orders (Default: IdDesc)</param>
        /// <param name="includePrices">Prices list include variant flag</param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseVariantsGetCruiseVariantsFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseVariantLiteDtoPagedList> GetCruiseVariantsAsync(System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> cruiseId = default, System.DateTime? departureDateFrom = default, System.DateTime? departureDateTo = default, CruiseType? cruiseType = default, bool? isActive = default, string sort = default, bool? includePrices = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseVariants_GetCruiseVariant
        /// </summary>
        /// <param name="id">The entity id</param>
        /// <returns>Success</returns>
        /// <exception cref="CruiseVariantsGetCruiseVariantFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseVariantDtoResponse> GetCruiseVariantAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseVariants_UpdateCruiseVariant
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="CruiseVariantsUpdateCruiseVariantFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<BatchCruiseVariantManipulationResultDtoResponse> UpdateCruiseVariantAsync(long id, CruiseVariantForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseVariants_PatchCruiseVariant
        /// </summary>
        /// <returns>No Content</returns>
        /// <exception cref="CruiseVariantsPatchCruiseVariantFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchCruiseVariantAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_CruiseVariants_DeleteCruiseVariant
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <returns>OK</returns>
        /// <exception cref="CruiseVariantsDeleteCruiseVariantFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<BatchCruiseVariantManipulationResultDtoResponse> DeleteCruiseVariantAsync(long id, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICruisesClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_Cruises_AddCruise
        /// </summary>
        /// <returns>Created</returns>
        /// <exception cref="CruisesAddCruiseFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruiseAsync(CruiseForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Cruises_GetCruises
        /// </summary>
        /// <param name="query">Search Expression</param>
        /// <param name="name">Cruise name (accepts, does not require wildcard(s)). This parameter is filtering over cruise name and cruise line name.</param>
        /// <param name="variantId">Cruise variants ids. Will filter to only include cruises, where at least one of the filtered variants is included.</param>
        /// <param name="id">Cruise Ids. Will filter if occurrences found for id.</param>
        /// <param name="lineId">Cruise Line ids. Will filter if occurrences found for id.</param>
        /// <param name="shipId">Ship ids. Will filter if occurrences found for id.</param>
        /// <param name="destinationId">Destination ids. Will filter if occurrences found for id.</param>
        /// <param name="startPortId">Start port ids. Will filter if occurrences found for id.</param>
        /// <param name="endPortId">End port ids. Will filter if occurrences found for id</param>
        /// <param name="brandId">Brand ids. Will filter for all active items if not set.</param>
        /// <param name="sort">Sort Orders (Default: IdDesc)</param>
        /// <param name="isActive">Will filter for only active items if set true. No value or &quot;false&quot; means that filtering based on isActive is not made</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <returns>Success</returns>
        /// <exception cref="CruisesGetCruisesFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseLiteDtoPagedList> GetCruisesAsync(string query = default, string name = default, System.Collections.Generic.IEnumerable<long> variantId = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> lineId = default, System.Collections.Generic.IEnumerable<long> shipId = default, System.Collections.Generic.IEnumerable<long> destinationId = default, System.Collections.Generic.IEnumerable<long> startPortId = default, System.Collections.Generic.IEnumerable<long> endPortId = default, long? brandId = default, CruiseSortOrder? sort = default, bool? isActive = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Cruises_GetCruise
        /// </summary>
        /// <param name="id">The entity id</param>
        /// <returns>Success</returns>
        /// <exception cref="CruisesGetCruiseFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruiseDtoResponse> GetCruiseAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Cruises_UpdateCruise
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="CruisesUpdateCruiseFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruiseAsync(long id, CruiseForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Cruises_PatchCruise
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="CruisesPatchCruiseFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> PatchCruiseAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Cruises_DeleteCruise
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <returns>OK</returns>
        /// <exception cref="CruisesDeleteCruiseFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCruiseAsync(long id, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDevClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_Dev_Test500
        /// </summary>
        /// <returns>Internal Server Error</returns>
        /// <exception cref="DevTest500FailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task Test500Async(System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IHotelsClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_Hotels_AddHotel
        /// </summary>
        /// <returns>Created</returns>
        /// <exception cref="HotelsAddHotelFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> AddHotelAsync(HotelForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Hotels_GetHotels
        /// </summary>
        /// <param name="brandId">Brand ids. Will filter for all items</param>
        /// <param name="query">Search Expression</param>
        /// <param name="id">Entity Ids. Will filter if occurrences found.</param>
        /// <param name="destinationId">Destination ids. Will filter if occurrences found.</param>
        /// <param name="featureId">Hotel features ids. Will filter if occurrences found packages for featureId.</param>
        /// <param name="boardBasisId">Board basis ids. Will filter if occurrences found packages for boardBasisId.</param>
        /// <param name="name">Name (accepts, does not require wildcard(s))</param>
        /// <param name="urlSlug">UrlSlug</param>
        /// <param name="isActive">Will filter for only active items if set true. No value or &quot;false&quot; means that filtering based on isActive is not made</param>
        /// <param name="sort">Sort Orders (Default: IdDesc)</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <returns>Success</returns>
        /// <exception cref="HotelsGetHotelsFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<HotelLiteDtoPagedList> GetHotelsAsync(long brandId, string query = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long?> destinationId = default, System.Collections.Generic.IEnumerable<long> featureId = default, System.Collections.Generic.IEnumerable<long> boardBasisId = default, string name = default, string urlSlug = default, bool? isActive = default, HotelSortOrder? sort = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Hotels_GetHotel
        /// </summary>
        /// <param name="id">The entity id</param>
        /// <returns>Success</returns>
        /// <exception cref="HotelsGetHotelFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<HotelDtoResponse> GetHotelAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Hotels_UpdateHotel
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="HotelsUpdateHotelFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateHotelAsync(long id, HotelForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_Hotels_DeleteHotel
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <returns>OK</returns>
        /// <exception cref="HotelsDeleteHotelFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteHotelAsync(long id, System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This repository contains ProductApi web api
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPackageOffersClient : ProductApi.Client.IProductApiClient
    {
        /// <summary>
        /// Operation: SI_PackageOffers_SearchPackageOffers
        /// </summary>
        /// <param name="includeMetadata">Include meta data for items</param>
        /// <param name="brandId">At least one filter parameter should be provided.</param>
        /// <param name="adultCount">Not null or 0 if childCount and infantCount are null or 0, else can&#39;t be null or 0.</param>
        /// <param name="childCount">Not null or 0 if adultCount and infantCount are null or 0, else can&#39;t be null or 0.</param>
        /// <param name="infantCount">Not null or 0 if adultCount and childCount are null or 0, else can&#39;t be null or 0.</param>
        /// <param name="dateFrom">Departure/check-in date from. Recommended filter to optimize search result. Must have dateTo and nightsFrom and nightsTo together.</param>
        /// <param name="dateTo">Departure/checkin date to. May be equal to dateFrom. Ignored if dateFrom is empty. Must have dateFrom and nightsFrom and nightsTo together.</param>
        /// <param name="date">Departure date.</param>
        /// <param name="nightsFrom">Filter for nights from.</param>
        /// <param name="nightsTo">Filter for nights to.</param>
        /// <param name="destinationId">Filter by destination ids of hotel.</param>
        /// <param name="holidayTypeId">Filter by holiday type id of hotel.</param>
        /// <param name="packageId">At least one filter parameter should be provided.</param>
        /// <param name="hotelId">At least one filter parameter should be provided.</param>
        /// <param name="tourId">At least one filter parameter should be provided.</param>
        /// <param name="upgradeId">At least one filter parameter should be provided.</param>
        /// <param name="class">At least one filter parameter should be provided.</param>
        /// <param name="ratings">At least one filter parameter should be provided.</param>
        /// <param name="query">Search Expression</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="sort">Prices list sort order.</param>
        /// <param name="priceClassPriority">Prices classes priorities on offer aggregation.</param>
        /// <param name="sortOrderOfPricesInsideOffer">Compare using only first price (not on each pool). First price is selected by default.</param>
        /// <returns>Success</returns>
        /// <exception cref="PackageOffersSearchPackageOffersFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<SearchPackagePricesResultDtoResponse> SearchPackageOffersAsync(bool? includeMetadata = default, System.Collections.Generic.IEnumerable<long> brandId = default, int? adultCount = default, int? childCount = default, int? infantCount = default, System.DateTime? dateFrom = default, System.DateTime? dateTo = default, System.Collections.Generic.IEnumerable<System.DateTime> date = default, int? nightsFrom = default, int? nightsTo = default, System.Collections.Generic.IEnumerable<long> destinationId = default, System.Collections.Generic.IEnumerable<long> holidayTypeId = default, System.Collections.Generic.IEnumerable<long> packageId = default, System.Collections.Generic.IEnumerable<long> hotelId = default, System.Collections.Generic.IEnumerable<long> tourId = default, System.Collections.Generic.IEnumerable<long> upgradeId = default, string @class = default, System.Collections.Generic.IEnumerable<decimal> ratings = default, string query = default, int? pageNumber = default, int? pageSize = default, System.Collections.Generic.IEnumerable<ProductPriceSortOrder> sort = default, System.Collections.Generic.IEnumerable<string> priceClassPriority = default, System.Collections.Generic.IEnumerable<PackageOfferPriceSortOrder> sortOrderOfPricesInsideOffer = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_PackageOffers_GetPackageOfferByToken
        /// </summary>
        /// <param name="offerId">Package offer id token received via Package Offers Search Operation</param>
        /// <returns>Success</returns>
        /// <exception cref="PackageOffersGetPackageOfferByTokenFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<PackageOfferDetailsDtoResponse> GetPackageOfferByTokenAsync(string offerId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Operation: SI_PackageOffers_GetPackageOfferByUrlSlug
        /// </summary>
        /// <param name="includeInactive">Filter for inactive status</param>
        /// <returns>Success</returns>
        /// <exception cref="PackageOffersGetPackageOfferByUrlSlugFailedException"> A server side error occurred.</exception>
        System.Threading.Tasks.Task<PackageOfferDetailsDtoResponse> GetPackageOfferByUrlSlugAsync(long brandId, string urlSlug, bool? includeInactive = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
