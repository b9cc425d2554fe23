/*
 * Describes one configured command: its type, service, order, five string parameters and two flags
 * in the "Settings" category. The copy constructor duplicates every data field, and assigning
 * Obligatory or Active raises NoDataEventHandler through Changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NordaVan
{
    [Serializable]
    [DefaultProperty("Operation")]
    public class Operation
    {
        public Operation() { }
        /// <summary>
        /// A null source keeps the defaults: both flags true, numbers zero, strings null.
        /// Subscribers to the source's event are not copied, so setting the flags here raises
        /// nothing.
        /// </summary>
        public Operation(Operation o)
        {
            if (o != null)
            {
               id= o.id;
               operation_name = o.operation_name;
               operation_order = o.operation_order;
               operation_param = o.operation_param;
               operation_param1 = o.operation_param1;
               operation_param2 = o.operation_param2;
               operation_param3 = o.operation_param3;
               operation_param4 = o.operation_param4;
               operation_type_id = o.operation_type_id;
               service_id = o.service_id;
                Obligatory = o.Obligatory;
                Active = o.Active;
            }
        }
        /// <summary>
        /// Starts true to match DefaultValue(true), so a designer treats true as the unmodified
        /// value.
        /// </summary>
        bool _obligatory = true;
        [DefaultValue(true)]
        [DesignOnly(false)]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("Settings")]
        [Description("The command is obligatory. An exception will be reasen when command not found")]
        [Bindable(false)]
        public bool Obligatory { 
            get { return _obligatory; } 
            // Changed runs on every assignment, even when the new value equals the old one.
            set { _obligatory = value; Changed(); } 
        }
        bool _active = true;
        [Description("The command is active and will be executed")]
        [DefaultValue(true)]
        [DesignOnly(false)]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("Settings")]
        [Bindable(false)]
        public bool Active
        {
            get { return _active; }
            set { _active = value; Changed(); }
        }
        public delegate void EventHandler();
        /// <summary>
        /// Multicast delegate behind the event, null until someone subscribes.
        /// </summary>
        EventHandler er;
        public event EventHandler NoDataEventHandler { add { er += value; } remove { er -= value; } }
        /// <summary>
        /// The null check skips invocation when no handler is attached.
        /// </summary>
        public void Changed(){if (er != null){er();}}
        public long id;
        public long operation_type_id;
        public long service_id;
        public string operation_name;
        public long operation_order;
        public string operation_param;
        public string operation_param1;
        public string operation_param2;
        public string operation_param3;
        public string operation_param4;
    } // Operation
}
