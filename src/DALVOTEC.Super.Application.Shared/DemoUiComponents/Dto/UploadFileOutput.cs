/*
 * Result of a file upload: the stored Guid and the file name.
 */
using System;

namespace DALVOTEC.Super.DemoUiComponents.Dto
{
    public class UploadFileOutput
    {
		public Guid Id { get; set; }
		
		public string FileName { get; set; }
		

    }
}
