/*
 * A base control tied to a device, object and user id. ObjectUpdate refreshes it only when both
 * the device id and the user id match.
 */
using System;

namespace NORTANIX
{
    public class ObjModel : MyXtraUserControl
    {
        public event EventHandler<EventArgs> stateChaged;

        public uint mDevID { get; set; }
        public uint mObjID { get; set; }
        public uint mUserID { get; set; }

        public ObjModel()
        {

        }

        public ObjModel(uint devid, uint objid, uint userid)
        {
            this.mDevID = devid;
            this.mObjID = objid;
            this.mUserID = userid;
        }

        public void ObjectUpdate(uint devid, uint userid)
        {
            if (devid == this.mDevID && userid == this.mUserID)
                RefreshProps(false);
        }

        public virtual void RefreshProps(bool isUpLeft = true)
        {
            // ObjectUpdate passes false here, so refreshes it triggers never raise stateChaged.
            if (isUpLeft && stateChaged != null)
                stateChaged(this, new EventArgs());
        }
    }
}
