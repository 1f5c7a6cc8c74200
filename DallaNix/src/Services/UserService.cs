/*
 * Keeps per-session user data: saved credit cards, delivery addresses, the chosen card and the
 * profile. Card and address lists are fetched from the server once and cached in fields. Reset, a
 * successful change or ClearUserDeliveryInfosCache sets a cache back to null, so the next read
 * fetches again. The current card is derived from the card cache, preferring the default card and
 * otherwise the first. Results go back both as return values and as published messages, and Reset
 * must run on the main thread to clear the caches and subscribe again to authentication changes.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix.Services
{
  internal class UserService : IUserService
  {
    /**
     * Cache lifetime is app instance only
     * */
    private List<BSCreditCard> _creditCardsCache;
    /// <summary>
    /// For both caches, null means not loaded yet, while an empty list means loaded with no
    /// entries.
    /// </summary>
    private List<DeliveryInfo> _deliveryInfosCache;
    /// <summary>
    /// Built from the selected cached card and kept in step with the cards' IsSelected flags by
    /// SetCurrentCreditCard.
    /// </summary>
    private CreditCard _currentCreditCard;

    private WeakSubscription _weakAuthenticationStateChangedMessageSubscription;

    public CreditCard CurrentCreditCard
    {
      // The asserts check that a current card exists while the card cache is non-empty, and is
      // absent while the cache is null or empty.
      get
      {
        // Useful opportunity to check the state integrity
        if (_currentCreditCard is null)
        {
          DebugEx.Assert(_creditCardsCache is null || !_creditCardsCache.Any());
        }
        else
        {
          DebugEx.Assert(_creditCardsCache != null && _creditCardsCache.Any());
        }
        return _currentCreditCard;
      }
    }

    /*
      Reset session/cache associated state
    */

    public void Reset()
    {
      DebugEx.AssertIsMainThread();
      // Reset cache
      _deliveryInfosCache = null;
      _creditCardsCache = null;
      _currentCreditCard = null;

      // Any earlier subscription is cleared before a new one is made, so each Reset ends with one
      // fresh subscription held in this field.
      if (_weakAuthenticationStateChangedMessageSubscription != null)
      {
        _weakAuthenticationStateChangedMessageSubscription.Clear();
      }
      _weakAuthenticationStateChangedMessageSubscription = BSMessage<AuthenticationStateChangedMessage>.SubscribeOnMainThread(this, OnAuthenticationStateChangedMessage);
    }

    public void SetCurrentCreditCard(int cardId)
    {
      // Starting from null means an id that is not in the cache leaves no card selected.
      _currentCreditCard = null;

      DebugEx.Assert(_creditCardsCache != null);
      if (_creditCardsCache != null)
      {
        // Every cached card gets its IsSelected flag rewritten, so for example cards 3, 7 and 9
        // with cardId 7 leave only card 7 selected.
        foreach (var card in _creditCardsCache)
        {
          if (card.Id == cardId)
          {
            // Set the model object
            _currentCreditCard = card.ToCreditCard();

            // Update cache flag
            card.IsSelected = true;
          }
          else
          {
            card.IsSelected = false;
          }
        }
        DebugEx.Assert(_currentCreditCard != null);
      }
    }

    public async Task<bool> AddCreditCardAsync(string cardNumber, string cvv, string month, string year, string zipCode)
    {
      string nonce = null;
      try
      {
        // Card details go to the device-side tokenizer, which returns a nonce; an exception is
        // tracked and leaves the nonce null.
        nonce = await BSClient.Instance.DeviceService.TokenizeCreditCard(cardNumber, cvv, month, year, zipCode);
      }
      catch (Exception e)
      {
        // Report the event
        BSClient.Instance.DeviceService.TrackException(e);
      }
      // A null or empty nonce stops the flow before any server call and publishes a generic
      // payment error.
      if (string.IsNullOrEmpty(nonce))
      {
        AddCreditCardMessage.Publish(success: false,
          errors: new Dictionary<string, string[]> { { "error_description", new string[] { "We encountered an error while contacting our payment processor. Please try again later." } } });
        return false;
      }

      // Don't pass the number or CVV to the API
      var addCreditCardObject = new NewCreditCard
      {
        expMonth = month,
        expYear = year,
        zipCode = zipCode,
        braintreeNonce = nonce
      };

      // Add a credit card
      var result = await BSClient.Instance.BSService.AddCreditCardAsync(addCreditCardObject).ConfigureAwait(continueOnCapturedContext: false);
      // On success the cache is rebuilt before the message goes out, so listeners reading the
      // cards see the new one.
      if (result.IsSuccess)
      {
        // Reload cards and update the cached objects
        await ReloadCreditCards();

        AddCreditCardMessage.Publish(success: result.IsSuccess, createdCard: result.CreditCard);
      }
      else
      {
        // When the server gives no errors map, a one-entry map keyed "error_description" is built
        // from the single description, so listeners still get a dictionary.
        AddCreditCardMessage.Publish(success: result.IsSuccess, errors: result.errors ?? new Dictionary<string, string[]>(1) { { nameof(result.error_description), new[] { result.error_description } } });
      }
      return result.IsSuccess;
    }

    public async Task<bool> DeleteCreditCardAsync(int creditCardId)
    {
      // Remove a credit card
      var successful = await BSClient.Instance.BSService.DeleteCreditCard(creditCardId).ConfigureAwait(continueOnCapturedContext: false);

      if (successful)
      {
        // Dropping the current card before the reload lets ResolveCurrentCreditCard pick the
        // default or first remaining card instead of a deleted one.
        if (_currentCreditCard?.SavedCreditCard.Id == creditCardId)
        {
          _currentCreditCard = null;
        }

        // Reload cards and update the cached objects
        await ReloadCreditCards();
      }
      // Published for both outcomes, and after the reload on success.
      DeleteCreditCardMessage.Publish(success: successful);
      return successful;
    }

    public async Task<IEnumerable<BSCreditCard>> GetCreditCardsAsync()
    {
      // Cache userCreditCards
      if (_creditCardsCache == null)
      {
        // A failed fetch leaves the cache null, so the next call tries again; this call then
        // returns an empty list.
        var response = await BSClient.Instance.BSService.GetUserCreditCardsAsync().ConfigureAwait(continueOnCapturedContext: false);

        if (response.IsSuccess)
        {
          _creditCardsCache = new List<BSCreditCard>();
          // A successful reply with null results still sets an empty cache, which counts as
          // loaded.
          if (response.results != null)
          {
            _creditCardsCache.AddRange(response.results);
          }
        }

        // Picks a current card from the freshly loaded cache, and does nothing if the fetch
        // failed.
        ResolveCurrentCreditCard();
      }

      return _creditCardsCache ?? new List<BSCreditCard>();
    }

    public async Task DeleteUserDeliveryInfoAsync(int deliveryInfoId)
    {
      // Remove a delivery info
      DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);
      var isSuccess = await BSClient.Instance.BSService.DeleteDeliveryInfo(deliveryInfoId).ConfigureAwait(continueOnCapturedContext: false);
      if (isSuccess)
      {
        // The cache is only invalidated, not edited, so the next GetUserDeliveryInfosAsync fetches
        // the list again.
        _deliveryInfosCache = null;
      }
      DeleteDeliveryInfoMessage.Publish(success: isSuccess);
    }

    public async Task<bool> UpdateDeliveryInfoAsync(int deliveryInfoId, DeliveryInfoUpdateObject deliveryInfo)
    {
      // Update a delivery info
      var errorResponse = await BSClient.Instance.BSService.UpdateDeliveryInfoAsync(deliveryInfoId, deliveryInfo).ConfigureAwait(continueOnCapturedContext: false);
      DebugEx.Assert(errorResponse != null && errorResponse.IsSuccess);
      if (errorResponse != null && errorResponse.IsSuccess)
      {
        _deliveryInfosCache = null;
        return true;
      }
      return false;
    }

    public void ClearUserDeliveryInfosCache()
    {
      _deliveryInfosCache = null;
    }

    /*
     * Public interface to UserService
     * */

    public async Task<IEnumerable<DeliveryInfo>> GetUserDeliveryInfosAsync()
    {
      // Starts false so that an unauthenticated call publishes a failure.
      var isSuccess = false;

      if (BSClient.Instance.AuthService.IsAuthenticated)
      {
        Dictionary<string, string[]> errors = null;
        // Cache UserDeliveryInfos
        if (_deliveryInfosCache == null)
        {
          var response = await BSClient.Instance.BSService.GetUserAddressesAsync().ConfigureAwait(continueOnCapturedContext: false);
          isSuccess = response.IsSuccess;

          if (isSuccess)
          {
            // Null results become an empty list, so the loaded-but-empty state is non-null.
            _deliveryInfosCache = new List<DeliveryInfo>(response.results ?? Enumerable.Empty<DeliveryInfo>());
          }
          else
          {
            errors = response.errors;
          }
        }
        else
        {
          // A cache hit counts as success and publishes the cached list without a server call.
          isSuccess = true;
        }
        UserDeliveryInfosLoadedMessage.Publish(success: isSuccess, deliveryInfos: _deliveryInfosCache, errors: errors);
      }
      else
      {
        UserDeliveryInfosLoadedMessage.Publish(success: isSuccess, errors: new Dictionary<string, string[]>(1) { { "UnauthenticatedUser", new[] { "User must be authenticated." } } });
      }

      // Returned whether or not the user is authenticated; it is null when nothing has been
      // loaded, including after a failed fetch.
      return _deliveryInfosCache;
    }

    public async Task<bool> GetUserProfileAsync()
    {
      // Dependency
      DebugEx.Assert(BSClient.Instance.AuthService.HasToken());

      // Do nothing if user is already stored
      if (BSClient.Instance.DataService.Id != 0)
      {
        // A non-zero stored Id is taken as a loaded profile, so no request is made.
        return true;
      }

      var profileResponse = await BSClient.Instance.BSService.GetAccountAsync();
      var result = profileResponse != null && profileResponse.IsSuccess;
      if (result)
      {
        // Verify that the response matches the authenticated user before assigning data to the user
        result = profileResponse.Email.ToLower().Trim() == BSClient.Instance.DataService.Email.ToLower().Trim();
        // Both emails are lowercased and trimmed before comparing, so case and surrounding spaces
        // don't count. A mismatch leaves the stored profile untouched and returns false.
        DebugEx.Assert(result);
        if (result)
        {
          BSClient.Instance.DataService.Id = profileResponse.Id;
          BSClient.Instance.DataService.UserName = profileResponse.Name;
          BSClient.Instance.DataService.Phone = profileResponse.Phone;
          BSClient.Instance.DeviceService.ReportUserProfile();
        }
        else
        {
          BSClient.Instance.DeviceService.TrackException(new EmailMismatchException(profileResponse.Email.ToLower(), BSClient.Instance.DataService.Email.ToLower()));
        }
      }

      return result;
    }

    public async Task UpdateUserProfileAsync(string name, string phone, bool promoSubscribed)
    {
      // Dependency
      DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);

      var updateResponse = await BSClient.Instance.BSService.UpdateAccountAsync(name, phone);
      if (updateResponse != null && updateResponse.IsSuccess)
      {
        BSClient.Instance.DataService.Email = updateResponse.Email;
        BSClient.Instance.DataService.UserName = updateResponse.Name;
        BSClient.Instance.DataService.Phone = updateResponse.Phone;
        BSClient.Instance.DeviceService.ReportUserProfile();

        // The promo setting is handled only after the account update succeeded. If it fails, the
        // profile changes stay stored, but the message reports an error instead of the profile.
        if (TryUpdatePromoSubscriptionStatus(promoSubscribed))
        {
          UpdateUserProfileMessage.Publish(profile: updateResponse);
        }
        else
        {
          UpdateUserProfileMessage.Publish(errors: new[] { "There was a problem saving the changes to your notification settings. Please try again. If the problem persists, please contact support." });
        }
      }
      else
      {
        UpdateUserProfileMessage.Publish(errors: new[] { Resources.UserProfileErrorMessage });
      }
    }

    /*
     * private interface
     * */

    private void ResolveCurrentCreditCard()
    {
      // Only fills an empty selection; an existing current card is kept.
      if (_currentCreditCard is null && _creditCardsCache != null && _creditCardsCache.Any())
      {
        // Example: with cards 4 and 8 where 8 is marked default, 8 is chosen; with neither
        // default, 4 is chosen as the first.
        var cachedCard = _creditCardsCache.FirstOrDefault(card => card.IsDefault) ?? _creditCardsCache.First();
        SetCurrentCreditCard(cachedCard.Id);
      }
    }

    void OnAuthenticationStateChangedMessage(AuthenticationStateChangedMessage msg)
    {
      if (msg.State == AuthenticationState.Authenticated)
      {
        // Report the event
        BSClient.Instance.DeviceService.TrackEvent("User Authenticated");
      }
      else if (msg.State == AuthenticationState.NotAuthenticated)
      {
        // Report the event
        BSClient.Instance.DeviceService.TrackEvent("User Not Authenticated");
      }
    }

    private async Task ReloadCreditCards()
    {
      // Nulling the cache forces GetCreditCardsAsync to fetch rather than return the old list.
      _creditCardsCache = null;
      await GetCreditCardsAsync();
      ResolveCurrentCreditCard();
    }

    private bool TryUpdatePromoSubscriptionStatus(bool isSubscribed)
    {
      // An unchanged value counts as success with no external call.
      var success = true;
      // If isPromoSubscribed has changed, process changes
      if (BSClient.Instance.DataService.IsPromoSubscribed != isSubscribed)
      {
        // Update Braze; they are considered the source of truth for the value.
        if (BSClient.Instance.DeviceService.TrySetBrazeSubscriptionStatus(isSubscribed))
        {
          // The local flag changes only after the external subscription call reports success, so
          // on failure it keeps the old value.
          BSClient.Instance.DataService.IsPromoSubscribed = isSubscribed;
          MarketingLogger.MarketingPromoNotificationToggled(isSubscribed);
        }
        else
        {
          success = false;
        }
      }
      return success;
    }
  }

  public class EmailMismatchException : Exception
  {
    /// <summary>
    /// The message embeds both emails as passed in, for the tracked report.
    /// </summary>
    public EmailMismatchException(string responseEmail, string storedEmail) : base($"Unexpected email mismatch, response: '{responseEmail}', stored: '{storedEmail}'") { }
  }
}
