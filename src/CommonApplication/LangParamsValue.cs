/*
 * Exposes three layout widths as one bindable, lazily created object. SetLangChange switches them
 * between a narrow set for Chinese and a wider set for any other language. Each setter raises a
 * property-change notification, so bound views pick up the new value.
 */
using GalaSoft.MvvmLight;
using System;

namespace FrameWork.GlobalCommon.CommonApplication
{
    public class LangParamsValue : ViewModelBase
    {
        #region "Single"
        /// <summary>
        /// 静态变量locker,相当于程序中的一个锁    
        /// 在程序中构造实例的时候，对该静态变量加锁，目的是为了保证线程安全     
        /// </summary>
        private static readonly object syncRoot = new object();

        /// <summary>
        /// Created on first read of Instance; the private constructor keeps every caller on this
        /// one object.
        /// </summary>
        private static LangParamsValue instance = null;     //定义一个静态变量来保存类的实例  

        public static LangParamsValue Instance
        {
            get
            {
                if (instance == null)  //第1重判定   
                {
                    lock (syncRoot)  //锁定，或者说是对syncRoot枷锁，防止多个线程并发进来    
                    {
                        // Checked again under the lock because another thread may have created the
                        // instance between the first check and acquiring the lock.
                        if (instance == null)    //第2重判定  
                        {
                            instance = new LangParamsValue();
                        }
                    }
                }
                return instance;
            }
        }

        #endregion

        /// <summary>
        /// These initial values equal the zh-CN set in SetLangChange, so the widths are already set
        /// before any language is applied.
        /// </summary>
        private double _titleWidth = 35;
        private int tabItemWidth = 85;
        private int correctWidth = 68;

        private LangParamsValue()
        { }

        /// <summary>
        /// 顶层TopTip标签宽度参数，自动适应，保持左边间隔不变
        /// </summary>
        public double TitleWidth
        {
            get { return _titleWidth; }
            set { _titleWidth = value; RaisePropertyChanged("TitleWidth"); }
        }
        /// <summary>
        /// 标签宽度参数，自动适应，保持左边间隔不变
        /// </summary>
        public int TabItemWidth
        {
            get
            {
                return tabItemWidth;
            }
            set
            {
                tabItemWidth = value;
                RaisePropertyChanged("TabItemWidth");
            }
        }
        public int CorrectWidth
        {
            get
            {
                return correctWidth;
            }
            set
            {
                correctWidth = value;
                RaisePropertyChanged("CorrectWidth");
            }
        }

        public void SetLangChange(string lang)
        {
            // This is an exact, case-sensitive comparison: null, "zh-cn" and "zh-TW" all take the
            // wider branch below.
            if (lang == "zh-CN")
            {
                TitleWidth = 35;
                TabItemWidth = 85;
                CorrectWidth = 68;
            }
            else
            {
                TitleWidth = 70;
                TabItemWidth = 130;
                CorrectWidth = 88;
            }
        }
    }
}
