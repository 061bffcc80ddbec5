/*
 * Caches reference data lists in a lazily created singleton, keyed by element type name. LoadDatas
 * starts two asynchronous service calls, one for reference groups and one for references, and each
 * completion handler stores its result list, replacing any earlier one. Readers go through
 * GetList, which returns an empty list until the matching call has completed. As a result,
 * GetTermsOfPayment gives an empty list and GetReferenceGroupID gives null when called before
 * loading finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalraTro.SilverlightFrontend.SvcReference;

namespace RalraTro.SilverlightFrontend
{
    public class Repository
    {

        #region Create Single Instance

        static Repository _instance = null;

        public static Repository Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Repository();
                    // The container is assigned here rather than in the constructor, so only the
                    // instance obtained through Instance has one.
                    _instance._container = new Dictionary<string, object>();
                }

                return _instance;
            }
        }

        #endregion

        #region Load


        public void LoadDatas()
        {
            LoadSpecificDatas();
        }

        void Update<T>(List<T> list)
        {
            // The key is the short type name, for example DaoReference, so types with the same
            // name in different namespaces share one slot.
            string key = typeof(T).Name;

            if (_container.ContainsKey(key))
                _container[key] = list;
            else
                _container.Add(key, list);
        }

        public List<T> GetList<T>() where T : new()
        {
            string key = typeof(T).Name;
            object ret = new object();
            bool hasValue = _container.TryGetValue(key, out ret);
            // If the stored object is not a List<T>, the as cast yields null rather than an empty
            // list.
            if (hasValue)
                return ret as List<T>;
            return new List<T>();
        }



        private void LoadSpecificDatas()
        {
            // Both requests run at once and may complete in either order; each handler writes only
            // its own key.
            LoadReferenceGroupList();
            LoadReferenceList();
        }

        private void LoadReferenceList()
        {
            SvcReference.SvcReferenceClient proxy = new SvcReference.SvcReferenceClient();
            proxy.GetReferenceListCompleted += new EventHandler<GetReferenceListCompletedEventArgs>(proxy_GetReferenceListCompleted);

            SvcReference.GetReferenceListInput param = new SvcReference.GetReferenceListInput();
            param.LanguageID = -1;
            proxy.GetReferenceListAsync(param);
        }

        void proxy_GetReferenceListCompleted(object sender, GetReferenceListCompletedEventArgs e)
        {
            // On error nothing is stored, so a previously loaded list stays in place.
            if (e.Error == null)
                this.Update(e.Result.DaoReference.ToList());
        }
        private void LoadReferenceGroupList()
        {
            SvcReference.SvcReferenceClient proxy = new SvcReference.SvcReferenceClient();
            proxy.GetReferenceGroupListCompleted += new EventHandler<GetReferenceGroupListCompletedEventArgs>(proxy_GetReferenceGroupListCompleted);

            SvcReference.GetReferenceGroupListInput param = new SvcReference.GetReferenceGroupListInput();
            param.LanguageID = -1;
            proxy.GetReferenceGroupListAsync(param);
        }

        void proxy_GetReferenceGroupListCompleted(object sender, GetReferenceGroupListCompletedEventArgs e)
        {
            if (e.Error == null)
                this.Update(e.Result.DaoReferenceGroup.ToList());
        }

        #endregion

        #region Business

        public static List<DaoReference> GetTermsOfPayment
        {
            get
            {
                List<RalraTro.SilverlightFrontend.SvcReference.DaoReference> colTermsOfPayment = null;
                // The group name is matched case-insensitively; if no group is found, for instance
                // before groups have loaded, an empty list is returned.
                int? referenceGroupID = GetReferenceGroupID("TERMS_OF_PAYMENT");
                if (referenceGroupID == null)
                    return new List<DaoReference>();

                // Only references whose ReferenceGroupID equals the found group's ID are kept; the
                // nullable ID is already known to be non-null here.
                colTermsOfPayment = Instance.GetList<RalraTro.SilverlightFrontend.SvcReference.DaoReference>()
                                          .Where(ent => ent.ReferenceGroupID == Convert.ToInt32(referenceGroupID))
                                          .ToList();

                return colTermsOfPayment;
            }
        }

        #endregion
        #region Global Methods

        public static int? GetReferenceGroupID(string referenceGroupName)
        {
            List<DaoReferenceGroup> colRefGroup = Instance.GetList<DaoReferenceGroup>();
            if (colRefGroup != null)
            {
                // The first group whose Name matches wins if several share a name.
                var ent = colRefGroup.FirstOrDefault(t => t.Name.Equals(referenceGroupName, StringComparison.OrdinalIgnoreCase));
                if (ent != null)
                {
                    int refGroupID = ent.ID;
                    return refGroupID;
                }
            }

            // Null means no group matched, which also happens while the group list is still empty.
            return null;
        }

        #endregion

        Dictionary<string, object> _container = null;
        public Repository()
        {
        }
    }
}
