/*
 * A saved delivery address with contact details, plus helpers for formatting and conversion.
 * Notes, destination type and the leave-at-door flag have no JSON fields of their own. They are
 * packed into the single notes string through Presenter helpers, so EncodedNotes is what gets sent
 * and received. Version counts copies made through CopyTo. The To methods turn the nested
 * BSAddress into request shapes, taking the delivery-specific first line for Delivery orders.
 * BSAddress holds the raw address and compares by coordinates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace DallaNix.Model.Json
{
    public class DeliveryInfo
    {
		[JsonProperty("id")]
		public int Id { get; set; }
		[JsonIgnore]
		public uint Version { get; private set; } = 1;
		[JsonProperty("label")]
        public string Label { get; set; }
		[JsonProperty("name")]
		public string Name { get; set; }
		[JsonProperty("phone")]
        public string Phone { get; set; }
		[JsonProperty("address")]
        public BSAddress Address { get; set; }
        [JsonProperty("choice")]
        public int Choice { get; set; }
		/// <summary>
		/// Sent with order address suggestions: whether the address is close enough for the order.
		/// </summary>
		public bool inRangeForOrder { get; set; }
		[JsonProperty("notes")]
		public string EncodedNotes { get; private set; }
		[JsonIgnore]
		public string Notes
		{
			get
			{
				// Plain text without encodings is moved into the encoded form on first read. The
				// field is cleared, then the Notes setter stores the text under the Notes key.
				// Reading this property can therefore change EncodedNotes.
				if (!EncodedNotes.IsNullOrEmpty() && !Presenter.HasEncodings(EncodedNotes))
				{
					var notes = EncodedNotes;
					// Cleared first so UpdateEncodedValue starts from an empty string instead of
					// the unencoded text.
					EncodedNotes = "";
					Notes = notes;
					return notes;
				}

				return Presenter.GetEncodedValue(EncodedNotes, nameof(Notes));
			}
			set => EncodedNotes = Presenter.UpdateEncodedValue(EncodedNotes, nameof(Notes), value);
		}

		[JsonIgnore]
		public DeliveryDestinationType DeliveryDestinationType
		{
			// A missing or unparsable value falls back to DeliveryDestinationType.NotSet.
			get => Presenter.GetEncodedValue(EncodedNotes, nameof(DeliveryDestinationType)).ParseOrDefault(DeliveryDestinationType.NotSet);
			set => EncodedNotes = Presenter.UpdateEncodedValue(EncodedNotes, nameof(DeliveryDestinationType), value.ToString());
		}

		[JsonIgnore]
		public bool LeaveAtDoor
		{
			// Anything bool.TryParse rejects, including a missing value, reads as false; the
			// setter stores bool.ToString output, "True" or "False".
			get => bool.TryParse(Presenter.GetEncodedValue(EncodedNotes, nameof(LeaveAtDoor)), out var leave) && leave;
			set => EncodedNotes = Presenter.UpdateEncodedValue(EncodedNotes, nameof(LeaveAtDoor), value.ToString());
		}

		[JsonIgnore]
		public bool AskedForDetails { get; set; }

		[JsonIgnore]
		public string FormattedAddress
		{
			get
			{
				if (!string.IsNullOrEmpty(Address.FormattedAddressFromLookup))
				{
					return Address.FormattedAddressFromLookup;
				}

				return $"{FormattedAddressLine1}, {FormattedAddressCityStateZip}";
			}
		}

		[JsonIgnore]
		public string FormattedAddressWithLine2
		{
			get
			{
				// Without either street line only the city/state/zip is returned, so no leading
				// comma appears.
				if (!string.IsNullOrEmpty(FormattedAddressLines1and2))
				{
					return $"{FormattedAddressLines1and2}, {FormattedAddressCityStateZip}";
				}
				return FormattedAddressCityStateZip;
			}
		}

		[JsonIgnore]
		public string FormattedAddressLine1 => Address.AddressLine1;

		[JsonIgnore]
		public string FormattedAddressLines1and2
		{
			get
			{
				if (string.IsNullOrEmpty(Address.AddressLine2))
				{
					return FormattedAddressLine1;
				}

				if (string.IsNullOrEmpty(FormattedAddressLine1))
				{
					return Address.AddressLine2;
				}

				return FormattedAddressLine1 + ", " + Address.AddressLine2;
			}
		}

		[JsonIgnore]
		public string FormattedAddressCityStateZip => Address.CityStateZip;

		[JsonIgnore]
		public string FormattedAddressSubtitle => string.IsNullOrEmpty(Notes) ? $"{FormattedAddressCityStateZip}" : $"{FormattedAddressCityStateZip}\n{Notes}";

        [JsonIgnore]
        public Location Coordinates => new Location(Address.Latitude, Address.Longitude);

        [JsonIgnore]
        public bool AreCoordinatesValid => Address.Latitude != 0.0 &&
                                           Address.Longitude != 0.0;

        public override string ToString()
        {
            return $"{Label}/{Name} - {Address.AddressLine1}";
        }

        public DeliveryInfo Clone()
        {
            // The clone gets its own BSAddress, so CopyTo copies values into it instead of sharing
            // the source's address object.
            var di = new DeliveryInfo() {Address = new BSAddress()};
            CopyTo(di);
            // CopyTo has just raised this instance's Version, so the clone takes the new number: a
            // source at 3 becomes 4, and so does the clone.
            di.Version = Version;
            return di;
        }

        public void SetCoordinates(double latitude, double longitude)
        {
            Address.Latitude = latitude;
            Address.Longitude = longitude;
        }

        /// <summary>
        /// Sends the five-character ZipCode and no cross street; Delivery orders use
        /// AddressLine1ForDelivery instead of AddressLine1.
        /// </summary>
        public AddToCartRootObjectDeliveryAddress ToAddToCartDeliveryAddress(OrderType orderType)
        {
            return new AddToCartRootObjectDeliveryAddress()
            {
	            address1 = orderType == OrderType.Delivery ? Address.AddressLine1ForDelivery : Address.AddressLine1,
				address2 = Address.AddressLine2,
                city = Address.City,
                state = Address.State,
                zipCode = Address.ZipCode,
                latitude = Address.Latitude,
                longitude = Address.Longitude
            };
        }

		public DeliveryAddress ToDeliveryAddress(OrderType orderType)
		{
			return new DeliveryAddress()
			{
				address1 = orderType == OrderType.Delivery ? Address.AddressLine1ForDelivery : Address.AddressLine1,
				address2 = Address.AddressLine2,
				crossStreet = Address.CrossStreet,
				city = Address.City,
				state = Address.State,
				zipCode = Address.ZipCode,
				latitude = Address.Latitude,
				longitude = Address.Longitude
			};
		}

		/// <summary>
		/// Unlike the other conversions, it also fills SearchString with FormattedAddress.
		/// </summary>
		public PhysicalAddress ToPhysicalAddress(OrderType orderType)
		{
			return new PhysicalAddress()
			{
				Address1 = orderType == OrderType.Delivery ? Address.AddressLine1ForDelivery : Address.AddressLine1,
				Address2 = Address.AddressLine2,
				CrossStreet = Address.CrossStreet,
				City = Address.City,
				State = Address.State,
                SearchString = FormattedAddress,
				ZipCode = Address.ZipCode,
				Latitude = Address.Latitude,
				Longitude = Address.Longitude
			};
		}

		public DeliveryInfoUpdateObject ToUpdateObject(OrderType orderType)
        {
            return new DeliveryInfoUpdateObject()
            {
                address = ToDeliveryAddress(orderType),
                choice = Choice,
                label = Label,
                name = Name,
                notes = EncodedNotes, // DO NOT USE `Notes` -- it will set the encoded values to the notes field until encoded formatting is updated in the web app
                phone = Phone
            };
        }

        /// <summary>
        /// Copies field by field into the target's existing Address, which must be non-null.
        /// Version is not copied; this instance's own Version is incremented, not the target's.
        /// </summary>
        public void CopyTo(DeliveryInfo target)
        {
	        Address.CopyTo(target.Address);
			target.Id = Id;
            target.Name = Name;
            target.Phone = Phone;
            target.Label = Label;
            target.Choice = Choice;
            target.EncodedNotes = EncodedNotes;
			target.AskedForDetails = AskedForDetails;
	        IncrementVersion();
        }

        public void IncrementVersion()
        {
	        Version++;
        }
	}

    public class BSAddress
    {
        [JsonProperty("address1")]
        public string AddressLine1 { get; set; }
		[JsonProperty("address2")]
		public string AddressLine2 { get; set; }
		[JsonProperty("crossStreet")]
		public string CrossStreet { get; set; }
		[JsonProperty("city")]
        public string City { get; set; }
		[JsonProperty("state")]
        public string State { get; set; }
		/// <summary>
		/// Raw JSON value, serialized under the name zipCode because the ZipCode wrapper below is
		/// ignored.
		/// </summary>
		public string zipCode { get; set; }
		[JsonIgnore]
		public string ZipCode
        {
	        // Null or whitespace gives "", otherwise at most the first five characters:
	        // "78701-1234" gives "78701" and "787" stays "787".
	        get => !string.IsNullOrWhiteSpace(zipCode) ? zipCode.Substring(0, Math.Min(zipCode.Length, 5)) : "";
			set => zipCode = value;
        }
		/// <summary>
		/// A missing key leaves 0.0, which AreCoordinatesValid treats as unset.
		/// </summary>
		[JsonProperty("latitude", DefaultValueHandling = DefaultValueHandling.Populate)]
		public double Latitude { get; set; }
		[JsonProperty("longitude", DefaultValueHandling = DefaultValueHandling.Populate)]
		public double Longitude { get; set; }
		public string FormattedAddressFromLookup { get; set; }
		public string AddressLine1ForDelivery { get; set; }
		public bool IsSaved { get; set; }

		[JsonIgnore]
		public string CityStateZip
		{
			get
			{
				if (!string.IsNullOrEmpty(City))
				{
					// "Austin", "TX", "78701" give "Austin, TX 78701". With empty state and zip,
					// Trim drops the trailing spaces and leaves "Austin,".
					return (City + ", " + State + " " + ZipCode).Trim();
				}

				return StateZip;
			}
		}

		[JsonIgnore]
		public string StateZip => (State + " " + ZipCode).Trim();

		public void CopyTo(BSAddress target)
		{
			target.AddressLine1 = AddressLine1;
			target.AddressLine1ForDelivery = AddressLine1ForDelivery;
			target.AddressLine2 = AddressLine2;
			target.City = City;
			target.CrossStreet = CrossStreet;
			target.FormattedAddressFromLookup = FormattedAddressFromLookup;
			target.IsSaved = IsSaved;
			target.Latitude = Latitude;
			target.Longitude = Longitude;
			target.State = State;
			// Copies through the ZipCode wrapper, so the target keeps at most the first five
			// characters.
			target.ZipCode = ZipCode;
		}

		/// <summary>
		/// Addresses are equal when their latitude and longitude match exactly, whatever their
		/// text. Two nulls are equal; a single null is not. The object casts keep the null checks
		/// from calling this operator recursively.
		/// </summary>
		public static bool operator ==(BSAddress left, BSAddress right)
        {
            var leftIsNull = (object) left == null;
            var rightIsNull = (object) right == null;

            if (leftIsNull || rightIsNull)
            {
                return leftIsNull && rightIsNull;
            }

            return left.Latitude == right.Latitude &&
                   left.Longitude == right.Longitude;
        }

        public static bool operator !=(BSAddress left, BSAddress right)
        {
            return !(left == right);
        }
    }
}
