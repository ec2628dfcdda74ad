namespace Zenrilin.IdentityManager.Api
{
    public interface IResult
    {
        string Message { get; set; }
        /// <summary>
        /// Success tells whether the call worked; Data carries any payload as plain text.
        /// </summary>
        bool Success { get; set; }
        string Data { get; set; }
    }
}
