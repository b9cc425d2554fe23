using System;
using System.Collections;

namespace NordaVan
{
    /// <summary>
    /// A service with all it needs to be set up elsewhere, as a service export file holds it
    /// (BinaryFormatter): its type, item fields, categories and the operations of each kind.
    /// child_services holds the child services CRLF-joined; parent_service_name the url of the
    /// parent of a child service.
    /// </summary>
    [Serializable]
    public class ServiceOpbect
    {
        public Service service;
        public ServiceType service_type;
        public SubmitItemFields submititemfield;
        public ArrayList categories;
        public string parent_service_name;
        public string child_services;
        public ArrayList RegisterOperations;
        public ArrayList RegisterOperations1;
        public ArrayList RegisterOperations2;
        public ArrayList SubmitOperations;
        public ArrayList SubmitOperations1;
        public ArrayList SubmitOperations2;
        public ArrayList UserOperations;
        public ArrayList ActOperations;
    }
}
