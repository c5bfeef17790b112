/*
 * Six classes of identical shape each wrap one unmanaged object that is reached only through
 * iMSNETlibPINVOKE calls. A public constructor asks the library to create the object and takes
 * ownership of it. The internal constructor instead adopts a pointer passed in by other wrapper
 * code, and the caller decides whether that wrapper owns it. Every read or write of Value goes
 * straight to the unmanaged object, and each write raises PropertyChanged so that bound views
 * refresh. Dispose or the finalizer deletes an owned object once and then zeroes the handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace iMS
{
    /// <summary>
    /// Defines the Metre class
    /// </summary>
    public class Metre : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Handle to the unmanaged object. HandleRef keeps this wrapper reachable for the length of
        /// each interop call, so the finalizer cannot delete the object while a call is still using
        /// it. It becomes a zero handle after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the unmanaged object. It is cleared during disposal,
        /// so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Metre class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Reads the value afresh from the unmanaged object and formats it with the current
            // culture, so 2.5 prints as "2.5" or "2,5" depending on the thread's culture.
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Metre value
        /// </summary>
        public virtual double Value
        {
            // The value is not cached. Each read calls into the library, so a change made to the
            // same unmanaged object through another wrapper shows up here.
            get
            {
                return getvalue();
            }
            set
            {
                setvalue(value);
                // Raised only after setvalue returns, and raised even when the new value equals
                // the old one. If setvalue throws, no event is raised.
                NotifyPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Adopts an existing pointer. With cMemoryOwn false, Dispose only forgets the pointer and
        /// leaves the unmanaged object in place.
        /// </summary>
        internal Metre(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets interop calls accept a null wrapper: null becomes a zero handle instead of throwing
        /// a NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(Metre obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Fallback for wrappers that were never disposed. It runs on the finalizer thread and
        /// takes the same locked path as Dispose.
        /// </summary>
        ~Metre()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The unmanaged object is already released, so running the finalizer later would only
            // repeat a no-op.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Serializes an explicit Dispose against the finalizer or another thread, so two
            // callers cannot both see a non-zero handle and delete twice.
            lock (this)
            {
                // A zero handle means the object was already disposed or was built from a null
                // pointer, so repeated calls do nothing.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before the delete call. If delete_Metre throws, a later Dispose
                        // will not try to delete again but will still zero the handle.
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Metre(swigCPtr);
                    }
                    // Zeroed whether or not the wrapper owned the object, so a non-owning wrapper
                    // also stops referring to it after disposal.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so any caller can raise the event for any property name. Handlers run
        /// synchronously on the calling thread.
        /// </summary>
        public void NotifyPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        private double getvalue()
        {
            // Plain pass-through: the result is whatever the unmanaged object currently holds.
            double ret = iMSNETlibPINVOKE.Metre_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Metre_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Passes ticks to the library's constructor and owns the new object, so Dispose or the
        /// finalizer deletes it.
        /// </summary>
        public Metre(double ticks) : this(iMSNETlibPINVOKE.new_Metre__SWIG_0(ticks), true)
        {
        }

        /// <summary>
        /// Uses the library's parameterless constructor, which sets the initial Value. The wrapper
        /// owns this object as well.
        /// </summary>
        public Metre() : this(iMSNETlibPINVOKE.new_Metre__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the Nanometre class
    /// </summary>
    public class Nanometre : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Same handle and ownership pair as in Metre; only the Nanometre entry points differ.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Nanometre class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Culture-dependent formatting of a fresh read from the unmanaged object.
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Nanometre value
        /// </summary>
        public virtual double Value
        {
            get
            {
                return getvalue();
            }
            set
            {
                setvalue(value);
                // Fires after every write that does not throw, whether or not the value changed.
                NotifyPropertyChanged("Value");
            }
        }

        /// <summary>
        /// With cMemoryOwn false, disposal leaves the unmanaged Nanometre in place.
        /// </summary>
        internal Nanometre(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Nanometre obj)
        {
            // A null wrapper maps to a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Nanometre()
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
            // The lock together with the zero-handle check makes Dispose safe to call more than
            // once, from any thread or from the finalizer.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is dropped before the delete, so it is attempted only once.
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Nanometre(swigCPtr);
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
            double ret = iMSNETlibPINVOKE.Nanometre_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Nanometre_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Creates and owns a new unmanaged Nanometre from ticks.
        /// </summary>
        public Nanometre(double ticks) : this(iMSNETlibPINVOKE.new_Nanometre__SWIG_0(ticks), true)
        {
        }

        public Nanometre() : this(iMSNETlibPINVOKE.new_Nanometre__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the Micrometre class
    /// </summary>
    public class Micrometre : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Handle and ownership flag, kept as in Metre.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Micrometre class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Micrometre value
        /// </summary>
        public virtual double Value
        {
            get
            {
                // Each read calls Micrometre_getvalue; nothing is cached.
                return getvalue();
            }
            set
            {
                setvalue(value);
                // Raised after the unmanaged write, so handlers that read Value see the new value.
                NotifyPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Adopts a pointer; ownership is decided by cMemoryOwn.
        /// </summary>
        internal Micrometre(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Micrometre obj)
        {
            // Null becomes a zero handle for interop calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Micrometre()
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
            // Guards against a double delete when Dispose and the finalizer race.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared first, so the delete runs at most once.
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Micrometre(swigCPtr);
                    }
                    // Always zeroed, even when the object was not owned.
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
            double ret = iMSNETlibPINVOKE.Micrometre_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Micrometre_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Creates and owns a new unmanaged Micrometre from ticks.
        /// </summary>
        public Micrometre(double ticks) : this(iMSNETlibPINVOKE.new_Micrometre__SWIG_0(ticks), true)
        {
        }

        public Micrometre() : this(iMSNETlibPINVOKE.new_Micrometre__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the Millimetre class
    /// </summary>
    public class Millimetre : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Handle and ownership flag, kept as in Metre.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Millimetre class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Millimetre value
        /// </summary>
        public virtual double Value
        {
            get
            {
                // A live read from the unmanaged object on every access.
                return getvalue();
            }
            set
            {
                setvalue(value);
                // Notifies on every successful write, even when the value is unchanged.
                NotifyPropertyChanged("Value");
            }
        }

        internal Millimetre(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle rather than throwing.
        /// </summary>
        internal static HandleRef getCPtr(Millimetre obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Millimetre()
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
            // Serializes disposal so only one path can reach the delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before delete_Millimetre, so a throw there does not lead to a
                        // second delete.
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Millimetre(swigCPtr);
                    }
                    // Zeroed whether or not the object was owned.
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
            double ret = iMSNETlibPINVOKE.Millimetre_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Millimetre_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Creates and owns a new unmanaged Millimetre from ticks.
        /// </summary>
        public Millimetre(double ticks) : this(iMSNETlibPINVOKE.new_Millimetre__SWIG_0(ticks), true)
        {
        }

        public Millimetre() : this(iMSNETlibPINVOKE.new_Millimetre__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the Centimetre class
    /// </summary>

    public class Centimetre : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Handle and ownership flag, kept as in Metre.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Centimetre class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Centimetre value
        /// </summary>
        public virtual double Value
        {
            get
            {
                // No caching; every read calls into the library.
                return getvalue();
            }
            set
            {
                setvalue(value);
                // Raised after each write that does not throw.
                NotifyPropertyChanged("Value");
            }
        }

        internal Centimetre(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(Centimetre obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Centimetre()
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
            // Lock plus zero check make repeated or concurrent Dispose calls harmless.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is dropped before the delete so it cannot run twice.
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Centimetre(swigCPtr);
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
            double ret = iMSNETlibPINVOKE.Centimetre_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Centimetre_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Creates and owns a new unmanaged Centimetre from ticks.
        /// </summary>
        public Centimetre(double ticks) : this(iMSNETlibPINVOKE.new_Centimetre__SWIG_0(ticks), true)
        {
        }

        public Centimetre() : this(iMSNETlibPINVOKE.new_Centimetre__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the Decimetre class
    /// </summary>
    public class Decimetre : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Handle and ownership flag, kept as in Metre.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Decimetre class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Decimetre value
        /// </summary>
        public virtual double Value
        {
            get
            {
                // Each read goes to Decimetre_getvalue.
                return getvalue();
            }
            set
            {
                setvalue(value);
                // Raised after the write, even when the value is unchanged.
                NotifyPropertyChanged("Value");
            }
        }

        internal Decimetre(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Decimetre obj)
        {
            // Null wrapper maps to a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Decimetre()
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
            // Serializes explicit disposal against the finalizer.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before delete_Decimetre so the delete happens at most once.
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Decimetre(swigCPtr);
                    }
                    // Always zeroed, so later interop calls receive a zero handle.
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
            double ret = iMSNETlibPINVOKE.Decimetre_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Decimetre_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Creates and owns a new unmanaged Decimetre from ticks.
        /// </summary>
        public Decimetre(double ticks) : this(iMSNETlibPINVOKE.new_Decimetre__SWIG_0(ticks), true)
        {
        }

        /// <summary>
        /// Uses the library's parameterless constructor, which sets the initial Value. The wrapper
        /// owns this object.
        /// </summary>
        public Decimetre() : this(iMSNETlibPINVOKE.new_Decimetre__SWIG_1(), true)
        {
        }
    }
}
