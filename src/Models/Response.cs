/*
 * Declares the contract for responses that expose a settable Message string.
 */
namespace CALRANIX.Data.Models;

public interface IResponse
{
    string Message { get; set; }
}
