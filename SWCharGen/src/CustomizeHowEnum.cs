using System.Xml.Serialization;

namespace SWCharGen
    {
    /// <summary>
    /// Enumeration for Customize How
    /// </summary>
    public enum CustomizeHowEnum
        {
        /// <summary>
        /// as already entered
        /// </summary>
        cheAsIs,
        /// <summary>
        /// engine values only
        /// </summary>
        cheEngineOnly,
        /// <summary>
        /// hull values only
        /// </summary>
        cheHullOnly,
        /// <summary>
        /// engine and hull values
        /// </summary>
        cheEngineAndHull
        }
    }
