namespace ProductApi.Client
{
    using System = global::System;

    /// <summary>Доступные ресурсы API для получения цен круизов</summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICruisePricesClient : IProductApiClient
    {
        /// <param name="body">Цена круиза</param>
        /// <returns>Корректный запрос. Запрашиваемый ресурс создан.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruisePriceAsync(CruisePriceForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="priceId">Идентификатор цены; Можно указать несколько значений через запятую, например: 1,2,3,4</param>
        /// <param name="cruiseId">Идентификатор маршрута круиза; Можно указать несколько значений через запятую, например: 1,2,3,4</param>
        /// <param name="date">Дата; Можно указать несколько значений через запятую, например: 2019-01-01,2019-01-02,2019-01-03,2019-01-04</param>
        /// <param name="sort">Порядок, в котором будут выведены найденные объекты. Запросы поиска по пути «/&lt;ресурс&gt;» или «/&lt;ресурс&gt;?параметры_поиска» возвращают полную коллекцию объектов с заданными параметрами поиска. Можно указать несколько значений через запятую, например: IdAsc,IdDesc,DateFromAsc,DateFromDesc,DateToAsc,DateToDesc</param>
        /// <param name="pageNumber">Номер страницы для вывода постранично коллекции объектов, удовлетворяющих заданным параметрам фильтрации (searchfilter). По умолчанию выводится первая страница.pageNumber используется с pageSize.</param>
        /// <param name="pageSize">Размер страницы. Количество объектов, выводимых на странице. pageSize используется с параметром pageNumber.</param>
        /// <returns>Корректный запрос. Выполнено успешно.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruisePriceDtoIEnumerableResponse> GetCruisePricesAsync(System.Collections.Generic.IEnumerable<long> priceId = null, System.Collections.Generic.IEnumerable<long> cruiseId = null, System.Collections.Generic.IEnumerable<System.DateTime> date = null, System.Collections.Generic.IEnumerable<CruisePriceSortOrder> sort = null, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Получение информации о выбранной цене круиза: </summary>
        /// <param name="id">Идентификатор цены круиза.</param>
        /// <returns>Корректный запрос. Выполнено успешно.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CruisePriceDtoResponse> GetCruisePriceAsync(long id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="body">Цена круиза для обновления.</param>
        /// <returns>Корректный запрос. Запрос прошел успешно.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruisePriceAsync(long id, CruisePriceForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Удаление информации о цене круиза.</summary>
        /// <param name="id">Идентификатор цены круиза.</param>
        /// <returns>Корректный запрос. Запрос прошел успешно.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCruisePriceAsync(long id, System.Threading.CancellationToken cancellationToken = default);

    }
}
