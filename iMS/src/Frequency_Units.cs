/*
 * Defines three unit wrappers, Frequency, kHz and MHz, each of which holds a handle to a native
 * value object and exposes it as a bindable double. Value reads and writes the native number on
 * every access through the private getvalue and setvalue calls, and the setter then raises
 * PropertyChanged so bound views refresh. Each class owns and deletes its native object when built
 * by a public constructor, and the internal constructor lets other wrappers, such as FAP.freq,
 * hand out non-owning views. The three classes share no state and no base class, so a change to
 * one has to be repeated in the others.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace iMS
{
    /// <summary>
    /// Defines the Frequency class
    /// </summary>
    public class Frequency : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Native handle, replaced by a zero handle after Dispose; Value keeps passing whatever
        /// handle is current to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper created the native object and must delete it; Dispose clears
        /// it before deleting so the delete runs once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the Frequency class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Formats with double.ToString() under the current culture, so 12.5 prints as "12,5"
            // where the decimal separator is a comma.
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the Frequency value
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
                // The event fires only when the value is set through this property. A change made
                // directly in native code, for example through another wrapper of the same object,
                // raises nothing here.
                NotifyPropertyChanged("Value");
            }
        }

        internal Frequency(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Frequency obj)
        {
            // A null wrapper maps to a zero handle, which callers such as FAP's setters pass on to
            // native code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Frequency()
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
            // Locking on the instance serialises concurrent Dispose calls on the same object.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        iMSNETlibPINVOKE.delete_Frequency(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propName)
        {
            // Checks for subscribers, so setting Value with no listeners does nothing beyond the
            // native write.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        private double getvalue()
        {
            double ret = iMSNETlibPINVOKE.Frequency_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.Frequency_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// Creates and owns a new native object set from the given number; the parameterless
        /// constructor below uses the other native constructor, which takes no value.
        /// </summary>
        public Frequency(double ticks) : this(iMSNETlibPINVOKE.new_Frequency__SWIG_0(ticks), true)
        {
        }

        public Frequency() : this(iMSNETlibPINVOKE.new_Frequency__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the kHz class
    /// </summary>
    public class kHz : IDisposable, INotifyPropertyChanged
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the kHz class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the kHz value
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
                // Same rule as in Frequency: only writes made through this setter notify
                // subscribers.
                NotifyPropertyChanged("Value");
            }
        }

        internal kHz(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            // HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable
            // during a native call made with it.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(kHz obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~kHz()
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
                        iMSNETlibPINVOKE.delete_kHz(swigCPtr);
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
            double ret = iMSNETlibPINVOKE.kHz_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.kHz_setvalue(swigCPtr, val);
        }

        public kHz(double ticks) : this(iMSNETlibPINVOKE.new_kHz__SWIG_0(ticks), true)
        {
        }

        public kHz() : this(iMSNETlibPINVOKE.new_kHz__SWIG_1(), true)
        {
        }
    }

    /// <summary>
    /// Defines the MHz class
    /// </summary>
    public class MHz : IDisposable, INotifyPropertyChanged
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Show the MHz class as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Gets or sets the MHz value
        /// </summary>
        public virtual double Value
        {
            get
            {
                // Reads the native number afresh on each get, so ToString and bindings always see
                // the current native value.
                return getvalue();
            }
            set
            {
                setvalue(value);
                NotifyPropertyChanged("Value");
            }
        }

        /// <summary>
        /// FAP.freq calls this with cMemoryOwn false. Such a view never deletes the native field;
        /// only its owner frees it.
        /// </summary>
        internal MHz(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(MHz obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~MHz()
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
                        iMSNETlibPINVOKE.delete_MHz(swigCPtr);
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
            double ret = iMSNETlibPINVOKE.MHz_getvalue(swigCPtr);
            return ret;
        }

        private void setvalue(double val)
        {
            iMSNETlibPINVOKE.MHz_setvalue(swigCPtr, val);
        }

        /// <summary>
        /// The argument is stored as given; no conversion to another unit happens on the .NET side.
        /// </summary>
        public MHz(double ticks) : this(iMSNETlibPINVOKE.new_MHz__SWIG_0(ticks), true)
        {
        }

        public MHz() : this(iMSNETlibPINVOKE.new_MHz__SWIG_1(), true)
        {
        }
    }
}
