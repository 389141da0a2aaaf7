/*
 * Models a course video with its metadata, its owning course, its categories, its attached File
 * records and its Thumb images. File and Thumb refer back to their video through videoId. Thumb
 * derives from ModelBase, while File is a plain class with a string id.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  
using System.Collections.Generic;

namespace DravaZo.Model
{
    /// <summary>
    /// Not a model type: it has no base class, no Validate and no Description attributes.
    /// </summary>
    public class File
    {
        public string id {get;set;}
        public string url {get;set;}
        public string fileName {get;set;}
        public string status {get;set;}
        public Guid videoId {get;set;} 
         
    }
    
    public class Thumb : ModelBase<Guid>
    {
        
        public string url {get;set;}
        public int height {get;set;}
        public int width {get;set;}
        public string status {get;set;}
        public Guid videoId {get;set;}
        
        public override bool Validate()
        {
            return true;
        }
    }
    
    public class Video : ModelBase<Guid>
    {
        [Description("name")]
        public string name { get; set; }
        
        [Description("url")]
        public string url { get; set; }
        
        [Description("views")]
        public int views { get; set; }
                
        [Description("sambatech_id")]
        public string sambatech_id {get; set; }
        
        [Description("freeVideo")]
        public bool freeVideo {get;set;}
        
        [Description("courseId")]
        public Guid courseId{ get; set; }
        
        /// <summary>
        /// A single thumbnail string kept alongside the thumbs list; nothing here keeps the two in
        /// step.
        /// </summary>
        [Description("thumb")]
        public string thumb {get;set;}
        
        public virtual Course course { get; set; }

        /// <summary>
        /// The Description attribute reads "categorias" rather than the property name.
        /// </summary>
        [Description("categorias")]
        public virtual List<Category> categories {get; set;}

        [Description("files")]
        public List<File> files {get; set;}
        
        [Description("thumbs")]
        public List<Thumb> thumbs {get; set;}

        public override bool Validate()
        {
            return true;
        }
    }
}
