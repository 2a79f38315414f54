using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Tuner.Resource
{
    /// <summary>
    /// Loads requested files from the game's resources and calls each requester back on a later
    /// frame, as a download would. Type "ab" hands over the loaded asset (a map or scene-data
    /// bundle is a view), "txt" the file's text. A request whose check object is no longer valid
    /// is dropped.
    /// </summary>
    public class ResRoot : MonoBehaviour
    {
        private class Request
        {
            public string m_url;
            public string m_type;
            public ResourceCallback m_callback;
            public CallbackCheckObj m_checkObj;
            public object m_param;
            public float m_time;
        }

        private List<Request> m_requestList = new List<Request>();

        public void AddRequestCheckCallback(string url, string type, ResourceCallback callback, CallbackCheckObj checkObj, object param = null)
        {
            Request request = new Request();
            request.m_url = url;
            request.m_type = type;
            request.m_callback = callback;
            request.m_checkObj = checkObj;
            request.m_param = param;
            request.m_time = Time.time;
            m_requestList.Add(request);
        }

        void Update()
        {
            // Requests made in this frame are answered in the next one.
            List<Request> readyList = m_requestList.FindAll(r => r.m_time < Time.time);
            m_requestList.RemoveAll(r => r.m_time < Time.time);
            foreach (Request r in readyList)
            {
                if (!r.m_checkObj.m_isValid)
                {
                    continue;
                }
                object value = null;
                if (r.m_url.StartsWith(LocationHelper.ResUrlHead))
                {
                    value = Resources.Load(r.m_url.Substring(LocationHelper.ResUrlHead.Length));
                }
                if (value != null && r.m_type == "txt")
                {
                    value = Encoding.UTF8.GetString(((TextAsset)value).bytes);
                }
                if (value != null)
                {
                    r.m_callback(r.m_url, value, E_Resource_ErrorCode.Success, string.Empty, r.m_param);
                }
                else
                {
                    r.m_callback(r.m_url, null, E_Resource_ErrorCode.Resource_Null, "no such resource", r.m_param);
                }
            }
        }
    }
}
