/*
 * Asynchronous in-app billing contract keyed by product name. A purchase returns a bool, and
 * product info can be fetched for one name or many. It also checks whether a product was already
 * bought and consumes a product.
 */
using Plugin.InAppBilling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IPurchaseService
    {
        Task<bool> MakePurchase(string productName);
        Task<InAppBillingProduct> GetProductInfo(string productName);
        Task<List<InAppBillingProduct>> GetProductsInfo(string[] productName);
        Task<bool> IsProductAlreadyBought(string productName);
        Task ConsumeProduct(string name);
    }
}
