using System;
using System.Linq;
using System.Runtime.Serialization;

namespace FenviBex
{
    /// <summary>
    /// Class ABAddressInfo
    /// </summary>
    [DataContract]
    public class ABAddressInfo:IABAPIClasses
    {
        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        [DataMember]
        public string address;

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        [DataMember]
        public string country;

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        [DataMember]
        public string state;

        /// <summary>
        /// Gets or sets the state_name.
        /// </summary>
        /// <value>The state_name.</value>
        [DataMember]
        public string state_name;
        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        [DataMember]
        public string city;

        /// <summary>
        /// Gets or sets the city_name.
        /// </summary>
        /// <value>The city_name.</value>
        [DataMember]
        public string city_name;

        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        /// <value>The pin.</value>
        [DataMember]
        public string pin;

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>The phone.</value>
        [DataMember]
        public string phone;

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        [DataMember]
        public string email;

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        [DataMember]
        public string longitude;

         /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        [DataMember]
        public string latitude;

        /// <summary>
        /// Gets the combined address.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetCombinedAddress()
        {
            // If address is null and the other parts are blank, null is returned. If address is
            // null but a city or state is set, concatenation treats the null as empty, so the
            // result starts with a line break.
            String ret_string = address;
            if (!String.IsNullOrWhiteSpace(this.city_name))
            {
                ret_string = ret_string + Environment.NewLine + this.city_name;
                // The state is joined after a comma only when a city is present; otherwise the
                // branch below puts it on its own new line.
                if (!String.IsNullOrWhiteSpace(this.state_name))
                {
                    ret_string = ret_string + ", " + this.state_name;
                }
            }else if (!String.IsNullOrWhiteSpace(this.state_name))
            {
                ret_string = ret_string + Environment.NewLine + this.state_name;
            }

            if (!String.IsNullOrWhiteSpace(this.pin))
            {
                 // The pin goes on the end of the last line built so far, with no line break. City
                 // "Pune", state "MH", pin "411001" gives "...\nPune, MH - 411001"; with no city
                 // or state it gives "12 Main St - 411001".
                 ret_string = ret_string + " - " + this.pin;
            }
            return ret_string;
        }

        /// <summary>
        /// Copies the specified from.
        /// </summary>
        /// <param name="from">From.</param>
        public void Copy(ABAddressInfo from)
        {
            // All eleven fields are overwritten, including null values; a null source throws a
            // NullReferenceException.
            this.address = from.address;
            this.country = from.country;
            this.state = from.state;
            this.state_name = from.state_name;
            this.city = from.city;
            this.city_name = from.city_name;
            this.pin = from.pin;
            this.phone = from.phone;
            this.email = from.email;
            this.longitude = from.longitude;
            this.latitude = from.latitude;
        }

        /// <summary>
        /// Sets the default values and clean data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Only address is defaulted; every other field can remain null.
            if (this.address == null)
            {
                this.address = "";
            }
        }

        /// <summary>
        /// To Implement IABAPIClasses
        /// </summary>
        /// <param name="master_type"></param>
        /// <returns>AbIVoucherApprovalInfo.</returns>
        public AbIVoucherApprovalInfo GetVoucherDetail(AbMenuMaster master_type)
        {
            // Only vtype is set on the returned detail.
            AbIVoucherApprovalInfo ret_info = new AbIVoucherApprovalInfo()
            {
                vtype = master_type
            };
            return ret_info;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <param name="master_type">The master_type.</param>
        /// <param name="ui_mode">if set to <c>true</c> [UI mode].</param>
        /// <returns>ABServiceRetObject.</returns>
        public ABServiceRetObject IsValid(AbMenuMaster master_type, bool ui_mode)
        {
            // This always reports Ok, whatever the arguments or field contents.
            return new ABServiceRetObject(APIReturnCode.Ok, "");
        }

        /// <summary>
        /// Compares the with.
        /// </summary>
        /// <param name="compare_with">The compare_with.</param>
        /// <returns>System.String.</returns>
        public string CompareWith(ABAddressInfo compare_with)
        {
            if (compare_with == null)
            {
                // A null argument is compared as an all-null instance, so every field set on this
                // instance is reported against a blank value.
                compare_with = new ABAddressInfo();
            }
            // State and city are compared by their name fields only; the state and city codes are
            // not compared.
            return "" + FenviBexFunction.GetDiffence(this.address, compare_with.address, "Address") +
                       FenviBexFunction.GetDiffence(this.country, compare_with.country, "Country") +
                       FenviBexFunction.GetDiffence(this.state_name, compare_with.state_name, "State") +
                       FenviBexFunction.GetDiffence(this.city_name, compare_with.city_name, "City") +
                       FenviBexFunction.GetDiffence(this.pin, compare_with.pin, "Pin") +
                       FenviBexFunction.GetDiffence(this.phone, compare_with.phone, "Phone") +
                       FenviBexFunction.GetDiffence(this.email, compare_with.email, "Email") +
                       FenviBexFunction.GetDiffence(this.longitude, compare_with.longitude, "Longitude") +
                       FenviBexFunction.GetDiffence(this.latitude, compare_with.latitude, "Latitude");
        }
    }
}
