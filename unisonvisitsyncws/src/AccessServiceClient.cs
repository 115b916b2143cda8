[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class AccessServiceClient : System.ServiceModel.ClientBase<IAccessService>, IAccessService {
    public AccessServiceClient() {
    }
    
    public AccessServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public AccessServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public AccessServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public AccessServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public bool Ping() {
        return base.Channel.Ping();
    }
    
    public WELNETEC.Devices.AccessService.ServiceVersion GetVersion() {
        return base.Channel.GetVersion();
    }
    
    public void UpdateUser(string userId, string firstName, string lastName, string pinCode, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil, WELNETEC.Devices.AccessService.AccessFlags accessFlags, WELNETEC.Devices.AccessService.UserField[] fields) {
        base.Channel.UpdateUser(userId, firstName, lastName, pinCode, validFrom, validUntil, accessFlags, fields);
    }
    
    public int UpdateUserByKey(int userKey, string userId, string firstName, string lastName, string pinCode, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil, WELNETEC.Devices.AccessService.AccessFlags accessFlags, WELNETEC.Devices.AccessService.UserField[] fields) {
        return base.Channel.UpdateUserByKey(userKey, userId, firstName, lastName, pinCode, validFrom, validUntil, accessFlags, fields);
    }
    
    public void RemoveUser(string userId) {
        base.Channel.RemoveUser(userId);
    }
    
    public void RemoveUserByKey(int userKey) {
        base.Channel.RemoveUserByKey(userKey);
    }
    
    public void ChangeUserId(string oldUserId, string newUserId) {
        base.Channel.ChangeUserId(oldUserId, newUserId);
    }
    
    public void UpdateUserPhoto(string userId, byte[] photo) {
        base.Channel.UpdateUserPhoto(userId, photo);
    }
    
    public void UpdateUserSignature(string userId, byte[] signature) {
        base.Channel.UpdateUserSignature(userId, signature);
    }
    
    public void UpdateUserPhotoByUserKey(int userKey, byte[] photo) {
        base.Channel.UpdateUserPhotoByUserKey(userKey, photo);
    }
    
    public void UpdateUserSignatureByUserKey(int userKey, byte[] signature) {
        base.Channel.UpdateUserSignatureByUserKey(userKey, signature);
    }
    
    public void UpdateMembership(string userId, string groupName, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil) {
        base.Channel.UpdateMembership(userId, groupName, validFrom, validUntil);
    }
    
    public int UpdateMembershipByKey(int membershipKey, int userKey, int groupKey, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> validUntil) {
        return base.Channel.UpdateMembershipByKey(membershipKey, userKey, groupKey, validFrom, validUntil);
    }
    
    public void RemoveMembership(string userId, string groupName) {
        base.Channel.RemoveMembership(userId, groupName);
    }
    
    public void RemoveMembershipByKey(int membershipKey, int userKey, int groupKey) {
        base.Channel.RemoveMembershipByKey(membershipKey, userKey, groupKey);
    }
    
    public void UpdateCard(string userId, string profileName, string cardNumber, string systemNumber, string versionNumber, string miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus) {
        base.Channel.UpdateCard(userId, profileName, cardNumber, systemNumber, versionNumber, miscNumber, cardStatus);
    }
    
    public void UpdateBinaryCard(string userId, string profileName, byte[] cardNumber, byte[] systemNumber, byte[] versionNumber, byte[] miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus) {
        base.Channel.UpdateBinaryCard(userId, profileName, cardNumber, systemNumber, versionNumber, miscNumber, cardStatus);
    }
    
    public int UpdateCardByKey(int cardKey, int userKey, int profileKey, string cardNumber, string systemNumber, string versionNumber, string miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus) {
        return base.Channel.UpdateCardByKey(cardKey, userKey, profileKey, cardNumber, systemNumber, versionNumber, miscNumber, cardStatus);
    }
    
    public int UpdateBinaryCardByKey(int cardKey, int userKey, int profileKey, byte[] cardNumber, byte[] systemNumber, byte[] versionNumber, byte[] miscNumber, WELNETEC.Devices.AccessService.CardStatus cardStatus) {
        return base.Channel.UpdateBinaryCardByKey(cardKey, userKey, profileKey, cardNumber, systemNumber, versionNumber, miscNumber, cardStatus);
    }
    
    public void SetCardLayoutByKey(int cardKey, int layoutKey) {
        base.Channel.SetCardLayoutByKey(cardKey, layoutKey);
    }
    
    public void RemoveCard(string userId, string profileName, string cardNumber, string systemNumber, string versionNumber, string miscNumber) {
        base.Channel.RemoveCard(userId, profileName, cardNumber, systemNumber, versionNumber, miscNumber);
    }
    
    public void RemoveCardByKey(int cardKey) {
        base.Channel.RemoveCardByKey(cardKey);
    }
    
    public void UpdateAccessGroup(string groupName, string newGroupName) {
        base.Channel.UpdateAccessGroup(groupName, newGroupName);
    }
    
    public int UpdateAccessGroupByKey(int groupKey, string groupName) {
        return base.Channel.UpdateAccessGroupByKey(groupKey, groupName);
    }
    
    public void RemoveAccessGroup(string groupName) {
        base.Channel.RemoveAccessGroup(groupName);
    }
    
    public void RemoveAccessGroupByKey(int groupKey) {
        base.Channel.RemoveAccessGroupByKey(groupKey);
    }
    
    public int ParseText(WELNETEC.Devices.AccessService.TextFormat textFormat, string text) {
        return base.Channel.ParseText(textFormat, text);
    }
    
    public void SyncReset() {
        base.Channel.SyncReset();
    }
    
    public WELNETEC.Devices.AccessService.SyncStatus SyncBegin() {
        return base.Channel.SyncBegin();
    }
    
    public void SyncEnd() {
        base.Channel.SyncEnd();
    }
    
    public WELNETEC.Devices.AccessService.UserInfo[] SyncUsers(int maxCount) {
        return base.Channel.SyncUsers(maxCount);
    }
    
    public WELNETEC.Devices.AccessService.UserInfo[] GetAllUsers(int fromKey, int maxCount) {
        return base.Channel.GetAllUsers(fromKey, maxCount);
    }
    
    public WELNETEC.Devices.AccessService.UserInfo GetUserByKey(int key) {
        return base.Channel.GetUserByKey(key);
    }
    
    public WELNETEC.Devices.AccessService.UserInfo GetUserById(string id) {
        return base.Channel.GetUserById(id);
    }
    
    public WELNETEC.Devices.AccessService.UserFieldInfo[] SyncUserFields(int maxCount) {
        return base.Channel.SyncUserFields(maxCount);
    }
    
    public WELNETEC.Devices.AccessService.UserFieldInfo[] GetAllUserFields(int fromKey, int maxCount) {
        return base.Channel.GetAllUserFields(fromKey, maxCount);
    }
    
    public WELNETEC.Devices.AccessService.UserFieldInfo[] GetUserFieldsByUserKey(int userKey) {
        return base.Channel.GetUserFieldsByUserKey(userKey);
    }
    
    public WELNETEC.Devices.AccessService.UserImagesInfo[] SyncUserImages(int maxCount) {
        return base.Channel.SyncUserImages(maxCount);
    }
    
    public WELNETEC.Devices.AccessService.UserImagesInfo GetUserImagesByUserKey(int userKey) {
        return base.Channel.GetUserImagesByUserKey(userKey);
    }
    
    public WELNETEC.Devices.AccessService.UserFieldIdInfo[] GetAllUserFieldIds() {
        return base.Channel.GetAllUserFieldIds();
    }
    
    public WELNETEC.Devices.AccessService.AccessGroupInfo[] SyncAccessGroups(int maxCount) {
        return base.Channel.SyncAccessGroups(maxCount);
    }
    
    public WELNETEC.Devices.AccessService.AccessGroupInfo[] GetAllAccessGroups(int fromKey, int maxCount) {
        return base.Channel.GetAllAccessGroups(fromKey, maxCount);
    }
    
    public WELNETEC.Devices.AccessService.AccessGroupInfo GetAccessGroupByKey(int key) {
        return base.Channel.GetAccessGroupByKey(key);
    }
    
    public WELNETEC.Devices.AccessService.AccessGroupInfo GetAccessGroupByName(string name) {
        return base.Channel.GetAccessGroupByName(name);
    }
    
    public WELNETEC.Devices.AccessService.MembershipInfo[] SyncMemberships(int maxCount) {
        return base.Channel.SyncMemberships(maxCount);
    }
    
    public WELNETEC.Devices.AccessService.MembershipInfo[] GetAllMemberships(int fromKey, int maxCount) {
        return base.Channel.GetAllMemberships(fromKey, maxCount);
    }
    
    public WELNETEC.Devices.AccessService.MembershipInfo[] GetMembershipsByUserKey(int userKey) {
        return base.Channel.GetMembershipsByUserKey(userKey);
    }
    
    public WELNETEC.Devices.AccessService.MembershipInfo[] GetMembershipsByAccessGroupKey(int groupKey) {
        return base.Channel.GetMembershipsByAccessGroupKey(groupKey);
    }
    
    public WELNETEC.Devices.AccessService.CardInfo[] SyncCards(int maxCount) {
        return base.Channel.SyncCards(maxCount);
    }
    
    public WELNETEC.Devices.AccessService.CardInfo[] GetAllCards(int fromKey, int maxCount) {
        return base.Channel.GetAllCards(fromKey, maxCount);
    }
    
    public WELNETEC.Devices.AccessService.CardInfo[] GetCardsByUserKey(int userKey) {
        return base.Channel.GetCardsByUserKey(userKey);
    }
    
    public WELNETEC.Devices.AccessService.CardInfo GetCardByKey(int key) {
        return base.Channel.GetCardByKey(key);
    }
    
    public WELNETEC.Devices.AccessService.CardInfo GetCardByNumber(string cardNumber, string systemNumber, string versionNumber, string miscNumber) {
        return base.Channel.GetCardByNumber(cardNumber, systemNumber, versionNumber, miscNumber);
    }
    
    public WELNETEC.Devices.AccessService.CardProfileInfo[] GetAllCardProfiles() {
        return base.Channel.GetAllCardProfiles();
    }
    
    public void SetTag(string tag) {
        base.Channel.SetTag(tag);
    }
    
    public string GetTag() {
        return base.Channel.GetTag();
    }
}
