/*
 * Holds an image's name, file path and Img_64 text, with no logic.
 */
using System;

namespace CALVITOR.Model.ViewModels
{
    public class VM_Image
    {
        public String Name { get; set; }

        public String File_Path { get; set; }

        public String Img_64 { get; set; }
    }
}
