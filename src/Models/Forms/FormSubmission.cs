/*
 * Represents one submitted form instance with its creation time, hash and preview flag. Each
 * answered field is a nested Datum carrying form, instance and field ids plus the raw value and
 * its type.
 */
namespace CALRANIX.Data.Models.Forms;

public class FormSubmission
{
    public class Datum
    {
        public int FormId { get; set; }
        public int InstanceId { get; set; }
        public int FieldId { get; set; }
        public string Data { get; set; }
        public string Type { get; set; }
    }

    public int FormId { get; set; }
    public int InstanceId { get; set; }
    public string Created { get; set; }
    public string Hash { get; set; }
    public Datum[] Data { get; set; }
    public bool IsPreview {	get; set; }
}
