namespace evvoVo.Models
{
    /// <summary>
    /// Holder of the multipart form parts the kiosk imports with "using static".
    /// </summary>
    public static class ApiMultipartFormDataContentModel
    {
    }
}
