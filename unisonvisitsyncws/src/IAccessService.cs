/// <summary>
/// The access-control system's SOAP contract, as AccessServiceClient calls it (one operation per
/// client method, same names and parameters). The endpoint's contract name is "IAccessService".
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName = "IAccessService")]
public interface IAccessService {
    [System.ServiceModel.OperationContractAttribute] bool Ping();
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.ServiceVersion GetVersion();
    [System.ServiceModel.OperationContractAttribute] void UpdateUser(string userId, string firstName, string lastName, string pinCode, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil, WELNETEC.Devices.AccessService.AccessFlags accessFlags, WELNETEC.Devices.AccessService.UserField[] fields);
    [System.ServiceModel.OperationContractAttribute] int UpdateUserByKey(int userKey, string userId, string firstName, string lastName, string pinCode, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil, WELNETEC.Devices.AccessService.AccessFlags accessFlags, WELNETEC.Devices.AccessService.UserField[] fields);
    [System.ServiceModel.OperationContractAttribute] void RemoveUser(string userId);
    [System.ServiceModel.OperationContractAttribute] void RemoveUserByKey(int userKey);
    [System.ServiceModel.OperationContractAttribute] void ChangeUserId(string oldUserId, string newUserId);
    [System.ServiceModel.OperationContractAttribute] void UpdateUserPhoto(string userId, byte[] photo);
    [System.ServiceModel.OperationContractAttribute] void UpdateUserSignature(string userId, byte[] signature);
    [System.ServiceModel.OperationContractAttribute] void UpdateUserPhotoByUserKey(int userKey, byte[] photo);
    [System.ServiceModel.OperationContractAttribute] void UpdateUserSignatureByUserKey(int userKey, byte[] signature);
    [System.ServiceModel.OperationContractAttribute] void UpdateMembership(string userId, string groupName, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil);
    [System.ServiceModel.OperationContractAttribute] int UpdateMembershipByKey(int membershipKey, int userKey, int groupKey, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil);
    [System.ServiceModel.OperationContractAttribute] void RemoveMembership(string userId, string groupName);
    [System.ServiceModel.OperationContractAttribute] void RemoveMembershipByKey(int membershipKey, int userKey, int groupKey);
    [System.ServiceModel.OperationContractAttribute] void UpdateCard(string userId, string profileName, string cardNumber, string systemNumber, string versionNumber, string miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus);
    [System.ServiceModel.OperationContractAttribute] void UpdateBinaryCard(string userId, string profileName, byte[] cardNumber, byte[] systemNumber, byte[] versionNumber, byte[] miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus);
    [System.ServiceModel.OperationContractAttribute] int UpdateCardByKey(int cardKey, int userKey, int profileKey, string cardNumber, string systemNumber, string versionNumber, string miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus);
    [System.ServiceModel.OperationContractAttribute] int UpdateBinaryCardByKey(int cardKey, int userKey, int profileKey, byte[] cardNumber, byte[] systemNumber, byte[] versionNumber, byte[] miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus);
    [System.ServiceModel.OperationContractAttribute] void SetCardLayoutByKey(int cardKey, int layoutKey);
    [System.ServiceModel.OperationContractAttribute] void RemoveCard(string userId, string profileName, string cardNumber, string systemNumber, string versionNumber, string miscNumber);
    [System.ServiceModel.OperationContractAttribute] void RemoveCardByKey(int cardKey);
    [System.ServiceModel.OperationContractAttribute] void UpdateAccessGroup(string groupName, string newGroupName);
    [System.ServiceModel.OperationContractAttribute] int UpdateAccessGroupByKey(int groupKey, string groupName);
    [System.ServiceModel.OperationContractAttribute] void RemoveAccessGroup(string groupName);
    [System.ServiceModel.OperationContractAttribute] void RemoveAccessGroupByKey(int groupKey);
    [System.ServiceModel.OperationContractAttribute] int ParseText(WELNETEC.Devices.AccessService.TextFormat textFormat, string text);
    [System.ServiceModel.OperationContractAttribute] void SyncReset();
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.SyncStatus SyncBegin();
    [System.ServiceModel.OperationContractAttribute] void SyncEnd();
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserInfo[] SyncUsers(int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserInfo[] GetAllUsers(int fromKey, int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserInfo GetUserByKey(int key);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserInfo GetUserById(string id);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserFieldInfo[] SyncUserFields(int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserFieldInfo[] GetAllUserFields(int fromKey, int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserFieldInfo[] GetUserFieldsByUserKey(int userKey);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserImagesInfo[] SyncUserImages(int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserImagesInfo GetUserImagesByUserKey(int userKey);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.UserFieldIdInfo[] GetAllUserFieldIds();
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.AccessGroupInfo[] SyncAccessGroups(int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.AccessGroupInfo[] GetAllAccessGroups(int fromKey, int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.AccessGroupInfo GetAccessGroupByKey(int key);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.AccessGroupInfo GetAccessGroupByName(string name);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.MembershipInfo[] SyncMemberships(int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.MembershipInfo[] GetAllMemberships(int fromKey, int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.MembershipInfo[] GetMembershipsByUserKey(int userKey);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.MembershipInfo[] GetMembershipsByAccessGroupKey(int groupKey);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.CardInfo[] SyncCards(int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.CardInfo[] GetAllCards(int fromKey, int maxCount);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.CardInfo[] GetCardsByUserKey(int userKey);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.CardInfo GetCardByKey(int key);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.CardInfo GetCardByNumber(string cardNumber, string systemNumber, string versionNumber, string miscNumber);
    [System.ServiceModel.OperationContractAttribute] WELNETEC.Devices.AccessService.CardProfileInfo[] GetAllCardProfiles();
    [System.ServiceModel.OperationContractAttribute] void SetTag(string tag);
    [System.ServiceModel.OperationContractAttribute] string GetTag();
}
