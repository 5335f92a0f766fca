/*
 * Defines the shared enums and the two interfaces used across the application's models. Most enums
 * carry StringEnumConverter with EnumMember values equal to their member names, so Newtonsoft.Json
 * writes and reads them as those names rather than integers. InvoiceStatus, ExpensesType,
 * ExpensesStatus and AgreementType sit in the global namespace, outside Common.Enums, so callers
 * reach them without a using directive. IUser depends on UserStatus and Role from Common.Enums.
 */
using Common.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Common
{
    namespace Enums
    {
        /// <summary>
        /// Member order fixes the underlying integers, NonActive 0 and Active 1, which matter
        /// wherever the value is compared numerically; the converter only affects JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UserStatus
        {
            [EnumMember(Value = "NonActive")]
            NonActive,
            
            [EnumMember(Value = "Active")]
            Active
        }

        /// <summary>
        /// Has no JsonConverter or EnumMember attributes, so unless a converter is supplied
        /// elsewhere Newtonsoft writes it as 0 or 1.
        /// </summary>
        public enum RentalContractStatus
        {
            NonActive,
            Active
        }

        /// <summary>
        /// The type declares no converter, so these EnumMember values take effect only when a
        /// StringEnumConverter is in use; otherwise Role serializes as 0 to 3.
        /// </summary>
        public enum Role
        {
            [EnumMember(Value = "Admin")]
            Admin,
            [EnumMember(Value = "Employee")]
            Employee,
            [EnumMember(Value = "Tenant")]
            Tenant,
            [EnumMember(Value = "Landlord")]
            Landlord,
        }


        /// <summary>
        /// Deserializing a string not listed here fails in the converter, so any new meter kind
        /// needs a member added.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum MeterType
        {
            [EnumMember(Value = "Gas")]
            Gas,
            [EnumMember(Value = "Electricity")]
            Electricity,
            [EnumMember(Value = "ColdWater1")]
            ColdWater1,
            [EnumMember(Value = "HotWater1")]
            HotWater1,
            [EnumMember(Value = "ColdWater2")]
            ColdWater2,
            [EnumMember(Value = "HotWater2")]
            HotWater2,
            [EnumMember(Value = "Heating")]
            Heating,
        }


        [JsonConverter(typeof(StringEnumConverter))]
        public enum MeterCategory
        {
            [EnumMember(Value = "Monthly")]
            Monthly,
            [EnumMember(Value = "CheckIn")]
            CheckIn,
            [EnumMember(Value = "CheckOut")]
            CheckOut
        }
    }
}

[JsonConverter(typeof(StringEnumConverter))]
public enum InvoiceStatus
{
    [EnumMember(Value = "NonActive")]
    NonActive,
    [EnumMember(Value = "Active")]
    Active
}

[JsonConverter(typeof(StringEnumConverter))]
public enum ExpensesType
{
    [EnumMember(Value = "Rent")]
    Rent,
    [EnumMember(Value = "Administrations")]
    Administrations,
    [EnumMember(Value = "Utilities")]
    Utilities,
    [EnumMember(Value = "GasElectricity")]
    GasElectricity,
    [EnumMember(Value = "Garage")]
    Garage,

    [EnumMember(Value = "InternetOther")]
    InternetOther,

    [EnumMember(Value = "HMGTFee")]
    HMGTFee
}

[JsonConverter(typeof(StringEnumConverter))]
public enum ExpensesStatus
{
    [EnumMember(Value = "NonActive")]
    NonActive,
    [EnumMember(Value = "Active")]
    Active
}


[JsonConverter(typeof(StringEnumConverter))]
public enum AgreementType
{
    [EnumMember(Value = "InitialProtocolLandlord")]
    InitialProtocolLandlord,

    [EnumMember(Value = "InitialProtocolTenant")]
    InitialProtocolTenant,

    [EnumMember(Value = "FinalProtocolLandlord")]
    FinalProtocolLandlord,

    [EnumMember(Value = "FinalProtocolTenant")]
    FinalProtocolTenant,

    [EnumMember(Value = "AgreementAgency")]
    AgreementAgency,


    [EnumMember(Value = "PowerAttorneyAgency")]
    PowerAttorneyAgency,

    [EnumMember(Value = "PowerAttorneyRenting")]
    PowerAttorneyRenting,

    [EnumMember(Value = "InsuranceOCNajemcy")]
    InsuranceOCNajemcy,

    [EnumMember(Value = "Insurance")]
    Insurance,

    [EnumMember(Value = "Other")]
    Other
}

namespace Common.Interfaces
{
    using System;

    /// <summary>
    /// Contract for records keyed by an integer; IUser declares its own Id rather than extending
    /// this interface.
    /// </summary>
    public interface IEntity
    {
        int Id { get; set; }
    }

    public interface IUser
    {
        int Id { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Email { get; set; }

        string PhoneNumber { get; set; }
        UserStatus Status { get; set; }
        string PasswordHash { get; set; }
        string Salt { get; set; }
        string RefreshToken { get; set; }
        /// <summary>
        /// Nullable, unlike CreateTime and UpdateTime, so an absent expiry can be represented;
        /// TimeConverter.DateTimeToUnixSeconds maps null to null.
        /// </summary>
        DateTime? ExpiresAt { get; set; }
        DateTime CreateTime { get; set; }
        DateTime UpdateTime { get; set; }
        Role Role { get; set; }
    }

}
