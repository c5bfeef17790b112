/*
 * Two native-backed numbers, Degrees and Percent, made bindable: each holds a handle to a native
 * object, reads and writes its number through native getters and setters, and raises
 * PropertyChanged after every write so bound views refresh. Both keep the same ownership rule as
 * the other wrappers, deleting the native object at most once and only when this side created it.
 * Value is never cached, so every read, ToString included, goes to native code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace iMS
{
    /// <summary>
    /// Defines the Degrees class
    /// </summary>
    public class Degrees : IDisposable, INotifyPropertyChanged
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set by whoever calls the internal constructor; the public constructors always pass true.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Degrees class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Formats the freshly read value with double.ToString, which follows the current
            // culture, so 12.5 may print as 12,5.
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Degrees value
        /// </summary>
        public virtual double Value
        {
            get
            {
                return getvalue();
            }
            set
            {
                // The native write comes first so that handlers reading Value during the event
                // already see the new number.
                setvalue(value);
                // Raised on every set, even when the value is unchanged.
                NotifyPropertyChanged("Value");
            }
        }

        internal Degrees(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps this wrapper reachable during each interop call, so the finalizer
            // cannot free the native object mid-call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Degrees obj)
        {
            // Null maps to a zero handle, which native code receives as a null pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Degrees()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The lock stops two concurrent Dispose calls from deleting the same native object
            // twice.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Degrees(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propName)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        private double getvalue()
        {
            double ret = iMSNETlibPINVOKE.Degrees_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Degrees_setvalue(swigCPtr, val);
        }

        public Degrees(double ticks) : this(iMSNETlibPINVOKE.new_Degrees__SWIG_0(ticks), true)
        {
        }

        /// <summary>
        /// The parameterless form leaves the starting value to the native default constructor.
        /// </summary>
        public Degrees() : this(iMSNETlibPINVOKE.new_Degrees__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the Percent class
    /// </summary>
    public class Percent : IDisposable, INotifyPropertyChanged
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Percent class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Percent value
        /// </summary>
        public virtual double Value
        {
            get
            {
                return getvalue();
            }
            set
            {
                // Writes natively before notifying, in the same order as Degrees, so listeners
                // read the new value.
                setvalue(value);
                NotifyPropertyChanged("Value");
            }
        }

        internal Percent(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Percent obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Percent()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        // Ownership was cleared just above, so even if this delete throws, a
                        // second Dispose will not try again.
                        iMSNETlibPINVOKE.delete_Percent(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        private double getvalue()
        {
            double ret = iMSNETlibPINVOKE.Percent_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Percent_setvalue(swigCPtr, val);
        }

        public Percent(double ticks) : this(iMSNETlibPINVOKE.new_Percent__SWIG_0(ticks), true)
        {
        }

        /// <summary>
        /// As with Degrees, the starting value comes from the native constructor.
        /// </summary>
        public Percent() : this(iMSNETlibPINVOKE.new_Percent__SWIG_1(), true)
        {
        }
    }
}
