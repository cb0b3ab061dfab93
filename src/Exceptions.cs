/*
 * Describes a failed call to the ProductApi. ApiException carries the status code, response text
 * and headers, and builds its message from the first two. Each empty subclass, named after one
 * operation, adds nothing but a type, so a caller can catch one operation's failure alone or all
 * of them through ApiException. HotelsClient and PackageOffersClient pass their matching subclass
 * to SendAsync, while the other clients pass ApiException itself. The setters are internal, so
 * outside this assembly the properties are read-only.
 */
namespace ProductApi.Client
{
    /// <summary>
    /// Thrown when the ProductApi answers with a status outside 2xx. Every …FailedException derives
    /// from it, so catching ApiException catches them all.
    /// </summary>
    public class ApiException : System.Exception
    {
        /// <summary>
        /// Status code of the unexpected response. It stays 0 until it is set, and Message then
        /// shows "(0)".
        /// </summary>
        public int StatusCode { get; internal set; }

        /// <summary>
        /// Response body as text. A null value prints as nothing inside Message.
        /// </summary>
        public string Response { get; internal set; }

        /// <summary>
        /// Response headers, each name mapped to all of its values, because a header may appear
        /// more than once.
        /// </summary>
        public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; internal set; }

        /// <summary>
        /// Built afresh on each read from StatusCode and Response, so later changes to them show
        /// up. For status 404 with body "missing" it reads "The HTTP status code of the response
        /// was not expected (404). Response: missing".
        /// </summary>
        public override string Message => $"The HTTP status code of the response was not expected ({StatusCode}). Response: {Response}";
    }

    /// <summary>
    /// These subclasses have no members and no constructors of their own. They differ only by type,
    /// which lets a catch clause pick out one operation's failure.
    /// </summary>
    public class BoardBasisAddBoardBasisItemFailedException : ApiException { }
    public class BoardBasisDeleteBoardBasisItemFailedException : ApiException { }
    public class BoardBasisGetBoardBasisItemFailedException : ApiException { }
    public class BoardBasisGetBoardBasisItemsFailedException : ApiException { }
    public class BoardBasisUpdateBoardBasisItemFailedException : ApiException { }
    public class CruiseLinesAddCruiseLineFailedException : ApiException { }
    public class CruiseLinesDeleteCruiseLineFailedException : ApiException { }
    public class CruiseLinesGetCruiseLineByUrlSlugFailedException : ApiException { }
    public class CruiseLinesGetCruiseLineFailedException : ApiException { }
    public class CruiseLinesGetCruiseLinesFailedException : ApiException { }
    public class CruiseLinesPatchCruiseLineFailedException : ApiException { }
    public class CruiseLinesUpdateCruiseLineFailedException : ApiException { }
    public class CruiseOffersGetCruiseOfferByTokenFailedException : ApiException { }
    public class CruiseOffersSearchCruiseOffersFailedException : ApiException { }
    public class CruiseShipsAddCruiseShipFailedException : ApiException { }
    public class CruiseShipsDeleteCruiseShipFailedException : ApiException { }
    public class CruiseShipsGetCruiseShipByUrlSlugFailedException : ApiException { }
    public class CruiseShipsGetCruiseShipFailedException : ApiException { }
    public class CruiseShipsGetCruiseShipsFailedException : ApiException { }
    public class CruiseShipsPatchCruiseShipFailedException : ApiException { }
    public class CruiseShipsUpdateCruiseShipFailedException : ApiException { }
    public class CruiseVariantsAddCruiseVariantFailedException : ApiException { }
    public class CruiseVariantsDeleteCruiseVariantFailedException : ApiException { }
    public class CruiseVariantsGetCruiseVariantFailedException : ApiException { }
    public class CruiseVariantsGetCruiseVariantsFailedException : ApiException { }
    public class CruiseVariantsPatchCruiseVariantFailedException : ApiException { }
    public class CruiseVariantsUpdateCruiseVariantFailedException : ApiException { }
    public class CruisesAddCruiseFailedException : ApiException { }
    public class CruisesDeleteCruiseFailedException : ApiException { }
    public class CruisesGetCruiseFailedException : ApiException { }
    public class CruisesGetCruisesFailedException : ApiException { }
    public class CruisesPatchCruiseFailedException : ApiException { }
    public class CruisesUpdateCruiseFailedException : ApiException { }
    public class DevTest500FailedException : ApiException { }
    /// <summary>
    /// HotelsClient passes these five to SendAsync, one per method.
    /// </summary>
    public class HotelsAddHotelFailedException : ApiException { }
    public class HotelsDeleteHotelFailedException : ApiException { }
    public class HotelsGetHotelFailedException : ApiException { }
    public class HotelsGetHotelsFailedException : ApiException { }
    public class HotelsUpdateHotelFailedException : ApiException { }
    /// <summary>
    /// These three match the three methods of PackageOffersClient, one each.
    /// </summary>
    public class PackageOffersGetPackageOfferByTokenFailedException : ApiException { }
    public class PackageOffersGetPackageOfferByUrlSlugFailedException : ApiException { }
    public class PackageOffersSearchPackageOffersFailedException : ApiException { }
}
