/*
 * Holds a serializable table of 256 contacts, with each slot filled by its own new Contact rather
 * than left null.
 */
using System;

namespace DRAVERIX
{
    [Serializable]
    public class ContactData
    {
        private Contact[] contactList = Array.ConvertAll(new Contact[256], _ => new Contact());

        public Contact[] ContactList
        {
            get => contactList;
            set => contactList = value;
        }
    }
}
