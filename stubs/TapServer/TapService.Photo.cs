// Stand-in for the app's web service: the member's profile photo, kept in the photo folder that
// TapHost serves at /photos/{file}.
using System;
using System.IO;
using syviRel;

namespace TapServer
{
    public partial class TapService
    {
        // Keeps the uploaded JPEG under a new name each time (so no copy of the old one is shown from a
        // cache) and names it in the member's profile
        public string UploadProfilePhoto(string AccessCode, string UserName, UploadFile fileUpload)
        {
            if (Denied(AccessCode)) return InvalidAccessCode;
            lock (store)
            {
                var member = store.FindMember(UserName);
                if (member == null) return MemberNotFound;
                if (fileUpload?.byteArray == null || fileUpload.byteArray.Length == 0) return "400: No photo received.";

                string file = member.MemberID + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
                File.WriteAllBytes(Path.Combine(store.PhotoFolder, file), fileUpload.byteArray);
                member.ProfilePhoto = file;
                return "000: Profile photo saved.";
            }
        }
    }
}
